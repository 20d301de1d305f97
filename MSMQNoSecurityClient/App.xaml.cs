using System.Windows;
namespace MSMQNoSecurityClient
{
    public partial class App : Application
    {
        
    }
}
