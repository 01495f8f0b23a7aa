// Stand-in for StarterBackgroundChanger.exe, the product's main program, whose source is not part
// of this code. The repair/uninstall window starts it with --repare or --uninstall; this stand-in
// prints the arguments it was started with and exits.
using System;

static class Program
{
    static int Main(string[] args)
    {
        Console.WriteLine("StarterBackgroundChanger " + string.Join(" ", args));
        return 0;
    }
}
