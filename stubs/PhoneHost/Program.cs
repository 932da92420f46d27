// Stand-in for the Android head of the app: sets up the platform, creates the App, starts it and
// then reads the user's commands, one a line, until quit or the end of the input.
using System;
using PhoneHost;

using var phone = new Phone(Console.Out);
phone.Start(() => new App.FenlaZo.App());
string line;
while ((line = Console.ReadLine()) != null && line.Trim() != "quit")
{
    if (line.Trim().Length == 0)
        continue;
    try
    {
        phone.Do(line);
    }
    catch (PhoneException ex)
    {
        Console.WriteLine("? " + ex.Message);
    }
}
