// Stand-in for the commercial grid library that DallaZa's window uses, which no package registry
// serves. Built on WPF's DataGrid, it holds only what DallaZa's files call and its XAML declares.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Grids")]

namespace Infragistics.Controls.Grids
{
    /// <summary>
    /// Grid that shows its ItemsSource rows in the columns declared for it, with no generated
    /// columns and no add-row; rows are not recycled, so a row scrolled into view builds new cells.
    /// </summary>
    public class XamGrid : DataGrid
    {
        public XamGrid()
        {
            AutoGenerateColumns = false;
            CanUserAddRows = false;
            VirtualizingPanel.SetVirtualizationMode(this, VirtualizationMode.Standard);
        }
    }

    /// <summary>
    /// Column that shows the row property named by Key and styles each cell it builds through its
    /// conditional formatting rules.
    /// </summary>
    public class Column : DataGridTextColumn
    {
        private string _key;
        private Collection<DiscreetRuleBase> _rules = new Collection<DiscreetRuleBase>();

        public string Key
        {
            get { return _key; }
            set
            {
                _key = value;
                Header = value;
                Binding = new Binding(value);
            }
        }

        public Collection<DiscreetRuleBase> Rules
        {
            get { return _rules; }
        }

        /// <summary>
        /// Runs when a cell is first shown, scrolled into view or left after an edit: evaluates every
        /// rule with the row and the cell's value, and applies the last style returned (none: null).
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            object value = TypeDescriptor.GetProperties(dataItem)[_key].GetValue(dataItem);
            Style style = null;

            foreach (DiscreetRuleBase rule in _rules)
            {
                style = rule.Evaluate(this, dataItem, value) ?? style;
            }

            cell.Style = style;
            return base.GenerateElement(cell, dataItem);
        }
    }

    /// <summary>
    /// Conditional formatting rule of a column; the proxy it creates chooses each cell's style.
    /// </summary>
    public abstract class DiscreetRuleBase : DependencyObject
    {
        private Column _column;
        private Style _styleToApply;
        private IConditionalFormattingRuleProxy _proxy;

        /// <summary>
        /// Gets the column that holds this rule.
        /// </summary>
        public Column Column
        {
            get { return _column; }
        }

        public Style StyleToApply
        {
            get { return _styleToApply; }
            set { _styleToApply = value; }
        }

        protected abstract IConditionalFormattingRuleProxy CreateProxy();

        /// <summary>
        /// Creates the proxy once, on first use, then returns the style it chooses for the cell.
        /// </summary>
        internal Style Evaluate(Column column, object sourceDataObject, object sourceDataValue)
        {
            if (_proxy == null)
            {
                _column = column;
                _proxy = CreateProxy();
                _proxy.Parent = this;
            }

            return _proxy.Evaluate(sourceDataObject, sourceDataValue);
        }
    }

    public interface IConditionalFormattingRuleProxy
    {
        DiscreetRuleBase Parent { get; set; }

        Style Evaluate(object sourceDataObject, object sourceDataValue);
    }

    public abstract class DiscreetRuleBaseProxy : IConditionalFormattingRuleProxy
    {
        private DiscreetRuleBase _parent;

        public DiscreetRuleBase Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        public Style Evaluate(object sourceDataObject, object sourceDataValue)
        {
            return EvaluateCondition(sourceDataObject, sourceDataValue);
        }

        protected abstract Style EvaluateCondition(object sourceDataObject, object sourceDataValue);
    }
}
