// Stand-in: the phone, as a console program. `dotnet run --project stubs/MauiHost -- <Brand>` starts
// the brand app (PridaVia, PelraVio, ElsaTix), prints its screen, then takes one input per line from
// standard input and prints the screen after each (see Phone.cs and Input.cs).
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
            Phone phone;
            try
            {
                phone = Phone.Start(args[0]);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("The app did not start: " + ex);
                return 1;
            }
            using (phone)
            {
                Console.WriteLine(phone.Show());
                string line;
                while (!phone.IsClosed && (line = Console.ReadLine()) != null)
                {
                    Console.WriteLine("> " + line.Trim());
                    Console.WriteLine(phone.Run(line));
                }
            }
            return 0;
        }
    }
}
