using System.Windows;
using System.Runtime.CompilerServices;
namespace MSMQNoSecurityClient
{
    public partial class App : Application
    {
        
    }
}
