/*
 * Fills the window's grid with 200 generated orders and binds the list as its item source.
 */
using System;
using System.ComponentModel;
using System.Windows;

namespace DallaZa
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private BindingList<Order> orders;

        public MainWindow()
        {
            InitializeComponent();

            orders = new BindingList<Order>();

            // A fixed seed of 1 yields the same prices on every run.
            Random r = new Random(1);

            for ( int i = 0; i < 200; i++)
            {
                Order order = new Order();

                // The upper bound is exclusive, so each price is a whole number from 0 to 49;
                // about half exceed the validation rule's limit of 25.
                order.Price = r.Next(0, 50);
                order.Price2 = r.Next(0, 50);
                order.Price3 = r.Next(0, 50);

                orders.Add(order);
            }

            XDG.ItemsSource = orders;
        }
    }
}
