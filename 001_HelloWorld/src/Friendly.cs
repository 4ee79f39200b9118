/*
 * Prints a two-line greeting to the console when the program starts.
 */
namespace HelloWorld
{
    class Friendly
    {
        [System.STAThread()]
        static void Main(string[] args)
        {
            // The embedded \n splits the output into two lines.
            System.Console.WriteLine("Hi!\nI am friendly.");
        }
    }
}
