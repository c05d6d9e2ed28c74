// Stand-in for the InputSimulator library (WindowsInput): the program only constructs an
// InputSimulator and calls nothing on it.
namespace WindowsInput
{
    public class InputSimulator
    {
    }
}
