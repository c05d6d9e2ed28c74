using System.Windows;

namespace Elephant
{
    public partial class App : Application
    {
    }
}
