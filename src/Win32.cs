/*
 * Imports coredll.dll's sndPlaySound so managed code can play a WAV file.
 */
using System.Runtime.InteropServices;

public class Win32
{
    [DllImport("coredll.dll", EntryPoint = "sndPlaySound", CharSet = CharSet.Auto)]
    public static extern bool sndPlaySound(string lpszSoundname, uint fuSound);
}
