/*
 * Fluent extension methods on fvdutj: each one checks its arguments, then forwards to an instance
 * member of the input and returns that same input so calls can be chained. Null arguments raise
 * ArgumentNullException, and empty strings or failed state checks raise ArgumentException, with
 * messages that start with the parameter name. prdcgg and prdcgh replace mncror and then call
 * smaqvr. prdcgi only checks that mncror is set and that smaqvs returns true. prdcgj and prdcgk
 * open a file at a path, hand the stream to the input, and dispose it before returning.
 */
using System;
using System.IO;

namespace IronPdf.Extensions
{
  internal static partial class fvduua
  {

    /// <summary>
    /// input is checked before save, so when both are null the exception names input. The return
    /// type matches the receiver's static type, so a chained call needs no cast.
    /// </summary>
    public static A prdcge<A>(this A input, fvdutf save) where A : fvdutj
    {
      if (input is null)
      {
        throw new ArgumentNullException(nameof(input) + Environment.NewLine + "Supplied input was 'null'." + Environment.NewLine + "Please provide an input or check your pre-existing value references.");
      }
      else if (save is null)
      {
        throw new ArgumentNullException(nameof(save) + Environment.NewLine + "Supplied save was 'null'." + Environment.NewLine + "Please provide an save or check your pre-existing value references.");
      }
      else
      {
        // smaqvo receives save unchanged, and input is returned only if the call completes.
        input.smaqvo(save);
        return input;
      }

    }

    /// <summary>
    /// Identical checks to prdcge; only the forwarded member differs, smaqvp instead of smaqvo.
    /// </summary>
    public static A prdcgf<A>(this A input, fvdutf save) where A : fvdutj
    {
      if (input is null)
      {
        throw new ArgumentNullException(nameof(input) + Environment.NewLine + "Supplied input was 'null'." + Environment.NewLine + "Please provide an input or check your pre-existing value references.");
      }
      else if (save is null)
      {
        throw new ArgumentNullException(nameof(save) + Environment.NewLine + "Supplied save was 'null'." + Environment.NewLine + "Please provide an save or check your pre-existing value references.");
      }
      else
      {
        input.smaqvp(save);
        return input;
      }

    }

    public static fvdutj prdcgg(this fvdutj input, fvdutw engineType)
    {
      if (input is null)
      {
        throw new ArgumentNullException(nameof(input) + Environment.NewLine + "Supplied input was 'null'." + Environment.NewLine + "Please provide an input or check your pre-existing value references.");
      }
      else if (engineType is null)
      {
        throw new ArgumentNullException(nameof(engineType) + Environment.NewLine + "Supplied engineType was 'null'." + Environment.NewLine + "Please provide a engineType or check your pre-existing value references.");
      }
      else
      {
        // Any earlier value in mncror is overwritten without being checked.
        input.mncror = engineType;
      }

      {
        // smaqvr runs after the assignment, so it sees the new engineType. The surrounding braces
        // only form a scope.
        input.smaqvr();
      }

      return input;
    }


    /// <summary>
    /// Checks run in this order: input, then username, then password. For each string, null throws
    /// ArgumentNullException and Length 0 throws ArgumentException. A whitespace-only string such
    /// as " " has Length 1 and passes.
    /// </summary>
    public static fvdutj prdcgh(this fvdutj input, string username, string password)
    {
      if (input is null)
      {
        throw new ArgumentNullException(nameof(input) + Environment.NewLine + "Supplied input was 'null'." + Environment.NewLine + "Please provide an input or check your pre-existing value references.");
      }
      else if (username is null)
      {
        throw new ArgumentNullException(nameof(username) + Environment.NewLine + "Supplied username was 'null'." + Environment.NewLine + "Please provide an username or check your pre-existing value references.");
      }
      else if (username.Length == 0)
      {
        throw new ArgumentException(nameof(username) + Environment.NewLine + "Supplied username was 'empty'." + Environment.NewLine + "Please provide an username or check your pre-existing value references.");
      }
      else if (password is null)
      {
        throw new ArgumentNullException(nameof(password) + Environment.NewLine + "Supplied password was 'null'." + Environment.NewLine + "Please provide an password or check your pre-existing value references.");
      }
      else if (password.Length == 0)
      {
        throw new ArgumentException(nameof(password) + Environment.NewLine + "Supplied password was 'empty'." + Environment.NewLine + "Please provide an password or check your pre-existing value references.");
      }
      else
      {
        // mncror becomes whatever fvdusi.kfhuug builds from the two strings, replacing any prior
        // value.
        input.mncror = fvdusi.kfhuug(username, password);
      }

      // As in prdcgg, smaqvr is called only once mncror has been set.
      input.smaqvr();
      return input;
    }

    /// <summary>
    /// Performs no action besides validation and returns input unchanged when both checks pass.
    /// </summary>
    public static fvdutj prdcgi(this fvdutj input)
    {
      if (input is null)
      {
        throw new ArgumentNullException(nameof(input) + Environment.NewLine + "Supplied input was 'null'." + Environment.NewLine + "Please provide an input or check your pre-existing value references.");
      }
      else if (input.mncror is null)
      {
        throw new ArgumentException(nameof(input) + Environment.NewLine + "Supplied input does not have a path reference." + Environment.NewLine + "Please provide an input that has been saved previously.");
      }
      else
      {
        {
          var withBlock = input;
          // withBlock is just another reference to input. Because of the else-if, smaqvs is called
          // only once mncror is known to be non-null.
          if (!withBlock.smaqvs())
          {
            throw new ArgumentException(nameof(input) + Environment.NewLine + "Supplied input does not have a readable path reference," + Environment.NewLine + "Please provide an input that has been saved previously.");
          }
        }

        return input;
      }

    }

    public static fvdutj prdcgj(this fvdutj input, string path)
    {
      if (input is null)
      {
        throw new ArgumentNullException(nameof(input) + Environment.NewLine + "Supplied input was 'null'." + Environment.NewLine + "Please provide an input or check your pre-existing value references.");
      }
      else if (path is null)
      {
        throw new ArgumentNullException(nameof(path) + Environment.NewLine + "Supplied path was 'null'." + Environment.NewLine + "Please provide an path or check your pre-existing value references.");
      }
      else
      {
        // FileMode.Open throws if the file does not exist. FileShare.None makes the open fail if
        // another handle already holds the file, and blocks other opens while smaqvm reads.
        using (FileStream s = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
        {
          // The using block disposes the stream even if smaqvm throws, so smaqvm must finish with
          // the stream before returning.
          input.smaqvm(s);
        }

        return input;
      }

    }

    public static A prdcgk<A>(this A input, string path) where A : fvdutj
    {
      if (input is null)
      {
        throw new ArgumentNullException(nameof(input) + Environment.NewLine + "Supplied input was 'null'." + Environment.NewLine + "Please provide an input or check your pre-existing value references.");
      }
      else if (path is null)
      {
        throw new ArgumentNullException(nameof(path) + Environment.NewLine + "Supplied path was 'null'." + Environment.NewLine + "Please provide an path or check your pre-existing value references.");
      }
      else
      {
        // FileMode.Create truncates an existing file or creates a new one before smaqvn writes. If
        // smaqvn throws, the file keeps only what was written up to that point.
        using (FileStream fileStream = new FileStream(path, FileMode.Create, FileAccess.Write, FileShare.None))
        {
          input.smaqvn(fileStream);
        }

        return input;
      }

    }
  }
}
