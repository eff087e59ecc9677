// Stand-in: the phone, as a console program. `dotnet run --project stubs/MauiHost -- <Brand>` starts
// the brand app (PridaVia, PelraVio, ElsaTix), prints its screen, then takes one input per line from
// standard input and prints the screen after each (see Phone.cs and Input.cs). Standard output holds
// the screens; what the app itself writes to the console goes to standard error.
using System;

namespace MauiHost
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 1)
            {
                Console.Error.WriteLine("usage: MauiHost <Brand>   (PridaVia, PelraVio or ElsaTix)");
                Console.Error.WriteLine("input: " + Input.Help);
                return 2;
            }
            var screen = Console.Out;
            Console.SetOut(Console.Error);
            Phone phone;
            try
            {
                phone = Phone.Start(args[0]);
            }
            catch (ArgumentException ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 2;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("The app did not start: " + ex);
                return 1;
            }
            using (phone)
            {
                screen.WriteLine(phone.Show());
                string line;
                while (!phone.IsClosed && (line = Console.ReadLine()) != null)
                {
                    screen.WriteLine("> " + line.Trim());
                    screen.WriteLine(phone.Run(line));
                    screen.Flush();
                }
            }
            return 0;
        }
    }
}
