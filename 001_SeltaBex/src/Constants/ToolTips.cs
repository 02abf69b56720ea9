/*
 * Wraps tool tip text at word boundaries for display.
 */
using System;

namespace SeltaBex.Constants
{
    public static class ToolTips
    {
        /*
         * Splits a long tool tip into several shorter lines. 
         */
        public static string SplitToolTip(string toolTip)
        {
            // Text under 42 characters is returned unchanged.
            if (toolTip.Length < 42) return toolTip;

            String newLine = Environment.NewLine;
            String lineString = string.Empty;
            String toolTipString = string.Empty;
            String[] toolTipArray = toolTip.Split(' ');

            foreach (string word in toolTipArray)
            {
                lineString += word + " ";
                // A line closes once it passes 30 characters, counting the space added after each
                // word.
                if (lineString.Length > 30)
                {
                    toolTipString += lineString + newLine;
                    lineString = String.Empty;
                }
            }
            // A leftover under 8 characters, such as "end " at 4, joins the previous line by
            // cutting that line's two-character newline.
            if (lineString.Length < 8)
            {
                toolTipString = toolTipString.Substring(0, toolTipString.Length - 2);
            }
            return toolTipString + lineString;
        }
    }
}
