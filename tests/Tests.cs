/*
 * Tests the base class through a write-only Voice whose setter records SetValue's result, checking
 * change detection, the modified flag, notifications and constructor entry tracing.
 */
using System.IO;
using Xunit;
using Zentevik.GALNENIA.SpeechExec.SpeechControl;

public class Voice : NotifyPropertyChangedObjectBase
{
    private string name;
    public bool Changed;
    public string Name
    {
        set { Changed = SetValue (ref name, value, "Name"); }
    }
}

public class Tests
{
    [Fact]
    public void ChangeRaisesAndMarksModified ()
    {
        Voice voice = new Voice ();
        string raised = "";
        voice.PropertyChanged += (sender, e) => raised += e.PropertyName + " ";
        // Null over the initial null is no change, so nothing is raised and the object stays
        // unmodified.
        voice.Name = null;
        Assert.False (voice.Changed || voice.IsModified);
        voice.Name = "Alto";
        Assert.True (voice.Changed && voice.IsModified);
        voice.ClearModified ();
        // An equal value after ClearModified must neither notify nor mark the object modified
        // again.
        voice.Name = "Alto";
        Assert.False (voice.Changed || voice.IsModified);
        voice.Name = null;
        Assert.True (voice.Changed);
        // Only the two real changes, to Alto and back to null, raised events.
        Assert.Equal ("Name Name ", raised);
    }

    [Fact]
    public void ConstructorTracesEntry ()
    {
        StringWriter writer = new StringWriter ();
        System.Diagnostics.Trace.Listeners.Add (new System.Diagnostics.TextWriterTraceListener (writer));
        new Voice ();
        Assert.Contains ("Enter NotifyPropertyChangedObjectBase.NotifyPropertyChangedObjectBase", writer.ToString ());
    }
}
