/*
 * Writes an "Enter Class.Method" line to the System.Diagnostics trace listeners to mark entry into
 * a method.
 */
namespace Zentevik.GALNENIA.SpeechExec.SpeechControl
{
    public static class Trace
    {
        public static void LogEnter (string className, string methodName)
        {
            System.Diagnostics.Trace.WriteLine ("Enter " + className + "." + methodName);
        }
    }
}
