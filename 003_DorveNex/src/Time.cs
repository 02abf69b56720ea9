/*
 * Converts caption cue strings to frame counts and estimates display delays from word counts.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Collections.Generic;
using System.Globalization;

namespace DorveNex
{
    public static class Time
    {
        public static string FormatCue(string time)
        {
          int frames = 7;
          while(time.Contains(";")){
            time = time.Replace(";",":");
          }
          // Dropping every character that is neither a digit nor a colon turns "00;01;02;15" into
          // "00:01:02:15"; an input with nothing left yields "na".
          time = String.Join(null, Regex.Split(time, "[^:\\d]"));
          if(time.Length == 0) return "na";
          if(!time.Contains(":"))
          {
            frames = Convert.ToInt32(time);
            if(frames<1) frames = 10;
            return frames.ToString(CultureInfo.InvariantCulture);
          }

          if(time.Contains(":"))
          {
            // Example "00:01:02:15": 7+15=22, +2*30=82, +1*1800=1882, doubled to 3764. The first
            // field is never read, anything but four fields returns "7", and an empty or
            // out-of-range field throws in Convert.ToInt16.
            string[] values = time.Split(':');
            List<int> v = new List<int>();
            foreach (string value in values) {
              v.Add(Convert.ToInt16(value));
            }
            if(v.Count!=4) return frames.ToString(CultureInfo.InvariantCulture);
            frames += v[3];
            frames += v[2] * 30;
            frames += v[1] * 60 * 30;
            frames *= 2;
            return frames.ToString(CultureInfo.InvariantCulture);
          }
          if(frames<10) frames = 10;
          return frames.ToString(CultureInfo.InvariantCulture);
        }

        public static uint GetDelay(string text)
        {
          if(String.IsNullOrWhiteSpace(text)) return 1;

          // Ten words give floor(10/2.3)=4; one or two words floor to 0 and are raised to 1.
          uint delay = Convert.ToUInt32(Math.Floor((double)Regex.Matches(text, @"[\S]+").Count / 2.3));
          if(delay < 1) return 1;

          return delay;
        }
    }
}
