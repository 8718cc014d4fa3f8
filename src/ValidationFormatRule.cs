using Infragistics.Controls.Grids;
using System.Windows;
using System.Windows.Controls;

namespace DallaZa
{
    /// <summary>
    /// Conditional formatting rule that styles a cell when its value fails the assigned
    /// ValidationRule.
    /// </summary>
    public class ValidationFormatRule : DiscreetRuleBase
    {
        #region Dependency Properties

        /// <summary>
        /// Identifies the <see cref="Rule"/> dependency property.
        /// </summary>
        /// <seealso cref="Rule"/>
        public static readonly DependencyProperty RuleProperty = DependencyProperty.Register("Rule",
            typeof(ValidationRule),
            typeof(ValidationFormatRule),
            new FrameworkPropertyMetadata()
            );

        #endregion Dependency Properties
        
        #region Properties

        #region Public

        /// <summary>
        /// Gets/sets the ValidationRule to evaluate against cell values to determine if the rule conditions are matched.
        /// </summary>
        /// <seealso cref="RuleProperty" />
        public ValidationRule Rule
        {
            get
            {
                return (ValidationRule)this.GetValue(ValidationFormatRule.RuleProperty);
            }
            set
            {
                this.SetValue(ValidationFormatRule.RuleProperty, value);
            }
        }

        #endregion Public

        #endregion Properties

        #region Base class overrides

        #region CreateProxy

        /// <summary>
        /// Creates the <see cref="IConditionalFormattingRuleProxy"/> that evaluates this rule.
        /// </summary>
        /// <returns>The created proxy.</returns>
        protected override IConditionalFormattingRuleProxy CreateProxy()
        {
            // The proxy receives copies of Rule and StyleToApply taken at creation, so later
            // changes to this rule's properties do not reach a proxy already created.
            return new ValidationFormatRuleProxy
            {
                Rule = this.Rule,
                StyleToApply = this.StyleToApply
            };
        }

        #endregion CreateProxy

        #endregion Base class overrides
    }
}
