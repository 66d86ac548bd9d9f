/*
 * Assigns each command-line argument to a Voice's Name, printing every PropertyChanged name, then
 * shows IsModified before and after ClearModified.
 */
#:project ../src/SpeechControl.csproj
using Zentevik.GALNENIA.SpeechExec.SpeechControl;

// Routes trace output, including any entry logging, to the console.
System.Diagnostics.Trace.Listeners.Add (new System.Diagnostics.ConsoleTraceListener ());
Voice voice = new Voice ();
voice.PropertyChanged += (sender, e) => Console.WriteLine (e.PropertyName);
foreach (string value in args)
{
    voice.Name = value;
}
Console.WriteLine ("IsModified: " + voice.IsModified);
voice.ClearModified ();
Console.WriteLine ("IsModified: " + voice.IsModified);

public class Voice : NotifyPropertyChangedObjectBase
{
    private string name = "";
    public string Name
    {
        get { return name; }
        set { SetValue (ref name, value, "Name"); }
    }
}
