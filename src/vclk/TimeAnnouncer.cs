/*
 * Announces the current time by playing WAV clips from a fixed folder in order: the hour, then the
 * minutes, with values above 20 split into a tens clip and a units clip.
 */
using System;

namespace vclk
{
    class TimeAnnouncer
    {
        static void Main(string[] args)
        {
            DateTime now = DateTime.Now;
            int hour = now.TimeOfDay.Hours;
            int min = now.TimeOfDay.Minutes;

            int t;

            string s;

            // Hours 21 to 23 play 20.wav then the remainder, so 23 gives 20.wav then 3.wav, while
            // hours 0 to 20 have their own clip.
            if (hour > 20)
            {
                s = @"\Program Files\vclk\";
                s += "20.wav";
                // Flag 0 plays synchronously, so each clip finishes before the next starts.
                Win32.sndPlaySound(s, 0);
                hour = hour - 20;
                if (hour != 0)
                {
                    s = @"\Program Files\vclk\";
                    s += hour.ToString() + ".wav";
                    Win32.sndPlaySound(s, 0);
                }
            }
            else
            {
                s = @"\Program Files\vclk\";
                s += hour.ToString() + ".wav";
                Win32.sndPlaySound(s, 0);
 
            }


            if (min > 20)
            {
                //выделяем число, кратное 10
                s = @"\Program Files\vclk\";
                // Integer division drops the units: 47 minutes gives t 40 and min 7.
                t = 10 * (min / 10);
                min = min - t;
                s += t.ToString() + ".wav";
                Win32.sndPlaySound(s, 0);

                //выделяем последнюю цифру
                if (min != 0)
                {
                    s = @"\Program Files\vclk\";
                    // Units 1 and 2 use separate m clips.
                    if ((min == 1) || (min == 2))
                        s += min.ToString() + "m.wav";
                    else
                        s += min.ToString() + ".wav";
                    Win32.sndPlaySound(s, 0);
                }
            }
            else
            {
                // Minutes 0 to 20 each have a whole clip, so on the hour 0.wav plays.
                s = @"\Program Files\vclk\";
                if ((min == 1) || (min == 2))
                    s += min.ToString() + "m.wav";
                else
                    s += min.ToString() + ".wav";
                Win32.sndPlaySound(s, 0);
            }
        }
    }
}
