/*
 * Builds the XAML-declared content of the control on construction; the code adds no behaviour of
 * its own.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace WPFTabControlCustomization.UserControls
{
    /// <summary>
    /// Interaction logic for SideMenuTabControl.xaml
    /// </summary>
    public partial class SideMenuTabControl : UserControl
    {
        public SideMenuTabControl()
        {
            InitializeComponent();
        }
    }
}
