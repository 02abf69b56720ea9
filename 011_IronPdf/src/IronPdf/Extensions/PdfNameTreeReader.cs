/*
 * Reads the text form of each entry's "/Names" dictionary and turns its "/EmbeddedFiles" and
 * "/Dests" sections into string-to-string maps. ReadNameTrees finds the "/Names" value, unwraps an
 * fvdztb reference and scans the text section by section. It passes each section to
 * ParseEmbeddedFiles or ParseDestinations. Both parsers decode bracketed hex through HexToBytes,
 * reverse the bytes and read them as UTF-16 little-endian. Results from both sections merge into
 * one inner map per outer key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class PdfNameTreeReader
  {
    /// <summary>
    /// Each line must hold two bracketed hex tokens, name then value; the first character of each
    /// token is treated as its opening bracket and is skipped.
    /// </summary>
    private static Dictionary<string, string> ParseEmbeddedFiles(string data)
    {
      Dictionary<string, string> dictionary = new Dictionary<string, string>();
      string[] strArray = data.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
      for (int index1 = 0; index1 < strArray.Length; ++index1)
      {
        string d = strArray[index1].Trim();
        // A line with no "]", or with "]" as its first character, is skipped.
        if (d.IndexOf("]") < 1)
          continue;
        string keyHex = d.Substring(1, d.IndexOf("]") - 1);
        d = d.Remove(0, keyHex.Length + 2).Trim();
        string valueHex = d.Substring(1, d.IndexOf("]") - 1);
        int keyCode = Convert.ToInt32(keyHex, 16);
        // The hex is re-formatted to its own length rounded up to even, so "041" becomes "0041",
        // giving bytes [00,41], reversed to [41,00], which decodes as "A"; each value must fit in
        // 32 bits for Convert.ToInt32.
        byte[] keyBytes = HexToBytes(keyCode.ToString("X" + (keyHex.Length + keyHex.Length % 2))).Reverse<byte>().ToArray<byte>();
        string name = Encoding.Unicode.GetString(keyBytes);
        int valueCode = Convert.ToInt32(valueHex, 16);
        byte[] valueBytes = HexToBytes(valueCode.ToString("X" + (valueHex.Length + valueHex.Length % 2))).Reverse<byte>().ToArray<byte>();
        string value = Encoding.Unicode.GetString(valueBytes);
        // Dictionary.Add throws if a name repeats within one section.
        dictionary.Add(name, value);
      }
      return dictionary;
    }

    /// <summary>
    /// Each non-empty line starts with two bracketed hex codes, a first and a last. Every code in
    /// that inclusive range becomes one name.
    /// </summary>
    private static Dictionary<string, string> ParseDestinations(string data)
    {
      Dictionary<string, string> dictionary = new Dictionary<string, string>();
      string[] strArray = data.Split(new string[] { "\n" }, StringSplitOptions.RemoveEmptyEntries);
      for (int index1 = 0; index1 < strArray.Length; ++index1)
      {
        string d = strArray[index1].Trim();
        if (d.Length == 0)
          continue;
        string firstHex = d.Substring(1, d.IndexOf("]") - 1);
        d = d.Remove(0, firstHex.Length + 2).Trim();
        string lastHex = d.Substring(1, d.IndexOf("]") - 1);
        d = d.Remove(0, lastHex.Length + 2).Trim();
        int code = Convert.ToInt32(firstHex, 16);
        List<string> stringList = new List<string>();
        // For example, first "0041" and last "0043" yield the names "A", "B" and "C", each padded
        // to the first token's width.
        for (; code <= Convert.ToInt32(lastHex, 16); ++code)
        {
          byte[] array = HexToBytes(code.ToString("X" + (firstHex.Length + firstHex.Length % 2))).Reverse<byte>().ToArray<byte>();
          string str = Encoding.Unicode.GetString(array);
          stringList.Add(str);
        }
        // With "/Limits", the space-separated tokens before the first '>' give the values in
        // order; the i-th token, minus its first and last characters, becomes the value of the
        // i-th name.
        if (d.StartsWith("/Limits"))
        {
          string[] limits = d.Substring("/Limits".Length).Split('>')[0].Trim().Split(' ');
          for (int index2 = 0; index2 < stringList.Count; ++index2)
          {
            byte[] bytes = HexToBytes(limits[index2].Substring(1, limits[index2].Length - 2));
            byte[] numArray = bytes.ToArray<byte>().Reverse<byte>().ToArray<byte>();
            string @string = Encoding.Unicode.GetString(numArray);
            dictionary.Add(stringList[index2], @string);
          }
          continue;
        }
        string hexvalue = d.Substring(d.IndexOf("/Nums") + 1, d.IndexOf("]") - 1).Trim();
        foreach (string name in stringList)
        {
          // Without "/Limits", the first value is decoded and each later name gets the previous
          // number plus one, re-formatted with "X" and no zero padding.
          int next = Convert.ToInt32(hexvalue, 16) + 1;
          byte[] bytes = HexToBytes(hexvalue);
          byte[] numArray = bytes.ToArray<byte>().Reverse<byte>().ToArray<byte>();
          string @string = Encoding.Unicode.GetString(numArray);
          dictionary.Add(name, @string);
          hexvalue = next.ToString("X");
        }
      }
      return dictionary;
    }

    /// <summary>
    /// Parses each pair of hex digits into one byte, so "0041" gives [0x00, 0x41].
    /// </summary>
    private static byte[] HexToBytes(string hex) => 
        (from index in Enumerable.Range(0, hex.Length)
            where index % 2 == 0
            select Convert.ToByte(hex.Substring(index, 2), 16)).ToArray<byte>();

    /// <summary>
    /// Returns null for null input. Otherwise it maps each key of de to the merged names from its
    /// first "/Names" entry; keys with nothing parsed are left out.
    /// </summary>
    internal static Dictionary<string, Dictionary<string, string>> ReadNameTrees(Dictionary<string, fvdzoq> de)
    {
      if (de == null)
        return (Dictionary<string, Dictionary<string, string>>) null;
      Dictionary<string, Dictionary<string, string>> dictionary = new Dictionary<string, Dictionary<string, string>>();
      foreach (string key1 in de.Keys)
      {
        fvdzok[] eerarv = ((fvdzoa) de[key1]).ornjmx.eerarv;
        for (int index1 = 0; index1 < eerarv.Length; ++index1)
        {
          fvdzok name = eerarv[index1];
          if (name.dugfuf != "/Names")
            continue;
          fvdzoh ornjmx1 = ((fvdzoa) de[key1]).ornjmx[name];
          if (ornjmx1 != null)
          {
            // An fvdztb value is replaced by its uqcumj before the cast to fvdzoa.
            fvdztb reference = ornjmx1 as fvdztb;
            if (reference != null)
              ornjmx1 = reference.uqcumj;
          }
          string str = ((fvdzoa) ornjmx1).ornjmy.ToString();
          string input = str;
          // Each pass handles at most one "/EmbeddedFiles" and one "/Dests" section, then cuts the
          // text past the first '>' so the next pass sees later sections.
          while (str.Contains("/EmbeddedFiles") || str.Contains("/Dests"))
          {
            if (str.IndexOf("/EmbeddedFiles") > 0)
            {
              input = str.Substring(str.IndexOf("/EmbeddedFiles") + "/EmbeddedFiles".Length);
              if (input.IndexOf(">") > 0)
              {
                input = input.Substring(0, input.IndexOf(">") - 1);
                Dictionary<string, string> hexvalue = ParseEmbeddedFiles(input);
                // On a repeated name, a later section overwrites the earlier value.
                if (dictionary.ContainsKey(key1))
                {
                  foreach (KeyValuePair<string, string> keyValuePair in hexvalue)
                    dictionary[key1][keyValuePair.Key] = keyValuePair.Value;
                }
                else
                  dictionary.Add(key1, hexvalue);
              }
              str = str.Substring(str.IndexOf(">") + ">".Length);
            }
            if (str.IndexOf("/Dests") > 0)
            {
              input = str.Substring(str.IndexOf("/Dests") + "/Dests".Length);
              if (input.IndexOf(">") > 0)
              {
                input = input.Substring(0, input.IndexOf(">") - 1);
                Dictionary<string, string> hexvalue = ParseDestinations(input);
                if (dictionary.ContainsKey(key1))
                {
                  foreach (KeyValuePair<string, string> keyValuePair in hexvalue)
                    dictionary[key1][keyValuePair.Key] = keyValuePair.Value;
                }
                else
                  dictionary.Add(key1, hexvalue);
              }
              str = str.Substring(str.IndexOf(">") + ">".Length);
            }
          }
          // Only the first "/Names" entry of each key is read.
          break;
        }
      }
      return dictionary;
    }
  }
}
