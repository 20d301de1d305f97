/*
 * Sends the window's text box contents to the service as a one-way message, reusing one client
 * created when the window opens.
 */
using System.Windows;
using System.Windows.Controls;

namespace MSMQNoSecurityClient
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        MSMQServiceReference.MSMQServiceClient client;
        public MainWindow()
        {
            InitializeComponent();
            client = new MSMQServiceReference.MSMQServiceClient();
        }
        private void buttonSendMsg_Click(object sender, RoutedEventArgs e)
        {
            // The operation is one-way, so no reply comes back.
            client.ShowMessage(textBox1.Text);
        }
    }
}
