/*
 * Holds one grid row's three prices and its list of per-column validation errors. Each setter
 * stores its value before raising PropertyChanged, so bound views read the new value.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace DallaZa
{
    public class Order : INotifyPropertyChanged
    {
        /// <summary>
        /// The grid's formatting proxy removes this column's entry on each evaluation and re-adds
        /// it only when the cell fails validation.
        /// </summary>
        private ObservableCollection<ColumnError> _errors;

        public event PropertyChangedEventHandler PropertyChanged;

        public ObservableCollection<ColumnError> Errors
        {
            get { return _errors; }
            set
            {
                _errors = value;
                // The name passed must match the property name exactly, or bindings will not
                // refresh.
                Changed("Errors");
            }
        }

        private decimal _price;
        private decimal _price2;
        private decimal _price3;

        public decimal Price
        {
            get { return _price; }
            set
            {
                _price = value;
                Changed("Price");
            }
        }

        public decimal Price2
        {
            get { return _price2; }
            set
            {
                _price2 = value;
                Changed("Price2");
            }
        }

        public decimal Price3
        {
            get { return _price3; }
            set
            {
                _price3 = value;
                Changed("Price3");
            }
        }

        public Order()
        {
            // Created up front so the proxy can call Remove and Add without first checking for
            // null.
            _errors = new ObservableCollection<ColumnError>();
        }

        private void Changed(string propertyName)
        {
            // Checks for subscribers first, because invoking an event with no handlers attached
            // throws.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
