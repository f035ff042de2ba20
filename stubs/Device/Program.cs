// Stand-in for the phone's owner: reads device commands (one a line) from standard input and prints what the phone shows.
using System;

namespace Device
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var home = args.Length > 0 ? args[0] : Environment.GetEnvironmentVariable("DEVICE_HOME") ?? "./device-data";
            using var phone = new Phone(home);
            Console.Write(phone.Do(""));
            for (string line; (line = Console.ReadLine()) != null && line.Trim() != "quit";)
            {
                Console.WriteLine("> " + line);
                Console.Write(phone.Do(line));
            }
        }
    }
}
