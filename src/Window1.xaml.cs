/*
 * Shows the main window, whose gridView is bound to ten sample strings: the same long sentence,
 * each followed by its index from 0 to 9.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace TextWrappingGridView
{
    /// <summary>
    /// Interaction logic for Window1.xaml
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            // This must run first so that gridView is created before ItemsSource is assigned.
            InitializeComponent();
            List<string> strings = new List<string>();

            for (int i = 0; i < 10; i++)
            {
                strings.Add("Very, Veryyyy looong string that is. " + i);
            }

            this.gridView.ItemsSource = strings;
        }
    }
}
