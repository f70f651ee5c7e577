// Starts the app as Android starts it, then reads commands from standard input and prints the screen after each:
// show | tap TEXT | hold TEXT | type FIELD TEXT | back | quit   (a FIELD with spaces is quoted: type "User name" alice)
// push kicked | push company-offline COMPANYCODE   (what the IM service delivers: see Push.cs)
using System;
using System.Reflection;
using System.Text;
using AndroidHost;

Console.InputEncoding = Console.OutputEncoding = Encoding.UTF8;
var screen = Screen.StartApp();
Console.Write(screen.Show());
string line;
while ((line = Console.ReadLine()) != null)
{
    line = line.Trim();
    var command = line.Split(' ')[0];
    var rest = line.Substring(command.Length).Trim();
    try
    {
        switch (command)
        {
            case "": break;
            case "show": Console.Write(screen.Show()); break;
            case "tap": Console.Write(screen.Tap(rest)); break;
            case "hold": Console.Write(screen.Hold(rest)); break;
            case "back": Console.Write(screen.Back()); break;
            case "push": Push.Raise(rest); Console.Write(screen.Show()); break;
            case "quit": return;
            case "type":
                var quoted = rest.StartsWith("\"") && rest.IndexOf('"', 1) > 0;
                var end = quoted ? rest.IndexOf('"', 1) : rest.IndexOf(' ') < 0 ? rest.Length : rest.IndexOf(' ');
                var field = quoted ? rest.Substring(1, end - 1) : rest.Substring(0, end);
                Console.Write(screen.Type(field, rest.Substring(Math.Min(rest.Length, end + 1)).Trim()));
                break;
            default: Console.WriteLine("commands: show | tap TEXT | hold TEXT | type FIELD TEXT | back | push kicked | push company-offline COMPANYCODE | quit"); break;
        }
    }
    catch (Exception ex)
    {
        Console.WriteLine("! " + (ex is TargetInvocationException ? ex.InnerException : ex).Message);
    }
}
