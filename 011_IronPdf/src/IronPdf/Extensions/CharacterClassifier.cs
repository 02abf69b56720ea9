/*
 * Returns the character at an index, either unchanged or converted through a mapping picked by
 * that index, with Math.Min capping the mapping index.
 */
using System;

namespace IronPdf.Extensions
{
  internal class CharacterClassifier : wwbjxs
  {
    protected char MapCharacter(int index, char[] chars, wwbkfk[] mappings)
    {
      if ((mappings == null ? 0 : 1) == 0)
        return chars[index];
      return (char) mappings[Math.Min(index, mappings.Length - wwbpct.dulxbi(1))].avmw((int) chars[index]);
    }

    public CharacterClassifier()
    {
    }

    /// <summary>
    /// Single shared instance, exposed as the base type.
    /// </summary>
    public static readonly wwbjxs Instance = new CharacterClassifier();
  }
}
