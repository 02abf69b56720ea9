/*
 * Imports pages from a source document, read through a pwwedn reader, into a pwweel writer.
 * auhfks(int) registers one imported page per page number, and auhfks(int, int) builds the stream
 * for a registered page from its contents and resources. ywm gives each source object a writer
 * number the first time it is requested. The parameterless auhfks writes every registered page and
 * then calls the cleanup methods of the reader and the source in a finally block, whether or not
 * writing succeeded.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
  internal partial class pwwedo
  {
    internal static pwwecq gyvowg = new pwwecq(pwweyr.bddbwd("", 61336));
    internal static pwwecv gyvowh = new pwwecv(pwweyq.fcnweh(1));
    internal pwweeu gyvowi;
    internal Hashtable gyvowj;
    /// <summary>
    /// Indexed by source object number. A zero entry means no writer number has been assigned yet.
    /// </summary>
    internal int[] gyvowk;
    /// <summary>
    /// Holds the source object numbers in the order they first received writer numbers.
    /// </summary>
    internal ArrayList gyvowl;
    internal pwwedn gyvowm;
    internal Hashtable gyvown;
    internal pwweel gyvowo;

    internal pwwedo(pwwedn reader, pwweel writer)
    {
      this.gyvowj = new Hashtable();
      this.gyvowl = new ArrayList();
      this.gyvown = new Hashtable();
      this.gyvowm = reader;
      this.gyvowo = writer;
      this.gyvowi = reader.xfghbj;
      this.gyvowk = new int[reader.xfghbo];
    }

    /// <summary>
    /// Requires auhfks(pageNumber) to have registered the page first, because the imported page
    /// taken from gyvowj is used without a null check. If contents exists and okvrvs() is true, its
    /// dictionary is copied and the existing stream is wrapped. Otherwise the bytes come from
    /// ucbgzs, and a page with no contents gets an empty byte array.
    /// </summary>
    internal pwweec auhfks(int pageNumber, int level)
    {
      pwwebv pageDictionary = this.gyvowm.ucbgzu(pageNumber);
      pwwecx contents = pwwedn.ucbhae(pageDictionary.ytx(pwwecs.wqnqgk));
      pwwebv dictionary = new pwwebv();
      byte[] content = null;
      if (contents != null)
      {
        if (contents.okvrvs())
          dictionary.snpanp((pwwebv) (pwweeq) contents);
        else
          content = this.gyvowm.ucbgzs(pageNumber, this.gyvowi);
      }
      else
        content = new byte[pwweyq.fcnweh(0)];
      dictionary.snpanp(pwwecs.wqnqtl, pwwedn.ucbhae(pageDictionary.ytx(pwwecs.wqnqtl)));
      dictionary.snpanp(pwwecs.wqnqxv, (pwwecx) pwwecs.wqnqzy);
      dictionary.snpanp(pwwecs.wqnqvz, (pwwecx) pwwecs.wqnpxz);
      pwweck importedPage = (pwweck) this.gyvowj[(object) pageNumber];
      dictionary.snpanp(pwwecs.wqnqdy, (pwwecx) new pwwedp(((pwweeh) importedPage).fwwsfg));
      pwwebc matrix = ((pwweeh) importedPage).fwwsfg;
      // Falls back to the shared default gyvowg when the imported page has no fwwsfg array.
      if (matrix == null)
        dictionary.snpanp(pwwecs.wqnqbc, (pwwecx) pwwedo.gyvowg);
      else
        dictionary.snpanp(pwwecs.wqnqbc, (pwwecx) matrix);
      dictionary.snpanp(pwwecs.wqnqkv, (pwwecx) pwwedo.gyvowh);
      pwweeq stream;
      if (content == null)
      {
        stream = new pwweeq((pwweeq) contents, dictionary);
      }
      else
      {
        stream = new pwweeq(this.gyvowm, content);
        stream.snpanp(dictionary);
      }
      return stream;
    }

    /// <summary>
    /// Throws unless the reader reports xfghbk and the number lies between the lower bound and
    /// xfghbm. Importing the same page again returns the cached pwweck instead of creating a new
    /// one.
    /// </summary>
    internal pwweck auhfks(int pageNumber)
    {
      if (!this.gyvowm.xfghbk)
        throw new ArgumentException(pwweyr.bddbwd("", 60465));
      if (pageNumber < pwweyq.fcnweh(1) || pageNumber > this.gyvowm.xfghbm)
        throw new ArgumentException(string.Format(pwweyr.bddbwd("", 59553), (object) pageNumber));
      pwweck importedPage = (pwweck) this.gyvowj[(object) pageNumber];
      if (importedPage == null)
      {
        importedPage = new pwweck(this, this.gyvowo, pageNumber);
        this.gyvowj[(object) pageNumber] = (object) importedPage;
      }
      return importedPage;
    }

    /// <summary>
    /// Takes the writer number from dldngb on the first request for a source object and returns
    /// that same number on every later request.
    /// </summary>
    internal int ywm(int number, int generation)
    {
      if (this.gyvowk[number] == 0)
      {
        this.gyvowk[number] = this.gyvowo.dldngb;
        this.gyvowl.Add((object) number);
      }
      return this.gyvowk[number];
    }

    internal pwwecx ywn(int pageNumber)
    {
      return pwwedn.ucbhae(this.gyvowm.ucbgzu(pageNumber).ytx(pwwecs.wqnqtl));
    }

    internal void auhfks()
    {
      try
      {
        this.gyvowi.yyo();
        // Hashtable enumeration order is unspecified, so the imported pages are not written in
        // page-number order.
        foreach (pwweck importedPage in this.gyvowj.Values)
          this.gyvowo.qupkid(importedPage.xyqdnb(this.gyvowo.dldngc), ((pwweeh) importedPage).fwwsfg);
        this.auhfkt();
      }
      finally
      {
        // Exceptions from cleanup are swallowed, so they cannot replace an exception thrown while
        // writing.
        try
        {
          this.gyvowm.ucbgyw();
          this.gyvowi.vuwmts();
        }
        catch
        {
        }
      }
    }

    internal pwwedn chnajr
    {
      get
      {
        return this.gyvowm;
      }
    }

    internal pwweeu SourceFile
    {
      get
      {
        return this.gyvowi;
      }
    }
  }
}
