/*
 * Keeps the page references of a document, either resolved lazily one page at a time through
 * huacuk or held as a full list in huacuj, and can rebuild the page tree so that only a chosen
 * subset of pages remains. Every accessor goes through ywl, and once otepom or otepok has filled
 * huacuj, ywl reads from that list only. huacug records the single page that was just resolved
 * lazily, and only ywk can release it. Looking up any other page, or calling otepoo, cancels that
 * pending release.
 */
namespace IronPdf.Extensions
{
  internal partial class pwwedn : pwwefw
  {
    public partial class jfbujj
    {
      /// <summary>
      /// Returns at once if huacuj already exists. Otherwise it empties the lazy cache, fills
      /// huacuj through the otepok overload that takes the object stored under wqnpzl, and then
      /// writes the resulting count back under wqnqgm so the stored count matches the list.
      /// </summary>
      internal void otepom()
      {
        if (this.huacuj != null)
          return;
        this.huacuk = (pwweak) null;
        this.huacuj = new System.Collections.ArrayList();
        this.huacuh = new System.Collections.ArrayList();
        this.otepok((pwweep) this.huacui.uouxcs.ytx(pwwecs.wqnpzl));
        this.huacuh = (System.Collections.ArrayList) null;
        this.huacui.uouxcl.snpanp(pwwecs.wqnqgm, (pwwecx) new pwwecv(this.huacuj.Count));
      }

      /// <summary>
      /// Discards huacuj first, because otepom returns early whenever the list already exists.
      /// </summary>
      internal void otepon()
      {
        this.huacuj = (System.Collections.ArrayList) null;
        this.otepom();
      }

      /// <summary>
      /// Keeps the input order and counts only the first occurrence of each page number. Numbers
      /// above pageCount or below the lower bound are dropped, so an input of 9 with pageCount 5
      /// disappears, and a repeated number keeps the position of its first occurrence.
      /// </summary>
      internal void otepok(System.Collections.ArrayList pages)
      {
        // Captured before huacuj is replaced at the end, because ujufbx reports a different count
        // once the new list is assigned.
        int pageCount = this.ujufbx;
        pwweak selected = new pwweak();
        System.Collections.ArrayList selectedPages = new System.Collections.ArrayList();
        foreach (int page in pages)
        {
          if (page >= pwweyq.fcnweh(1) && page <= pageCount && !selected.kkvpef(page))
          {
            selected[page] = pwweyq.fcnweh(1);
            selectedPages.Add((object) page);
          }
        }
        // When uouxcj is set, every page is resolved first. The otepoo call after each lookup
        // makes sure no ywk call releases those pages again.
        if (this.huacui.uouxcj)
        {
          for (int index = pwweyq.fcnweh(1); index <= pageCount; index += pwweyq.fcnweh(1))
          {
            this.ywl(index);
            this.otepoo();
          }
        }
        pwweep pagesReference = (pwweep) this.huacui.uouxcs.ytx(pwwecs.wqnpzl);
        pwwebv pagesDictionary = (pwwebv) pwwedn.ucbhab(pagesReference);
        System.Collections.ArrayList references = new System.Collections.ArrayList(selectedPages.Count);
        pwwebc kids = new pwwebc();
        foreach (int page in selectedPages)
        {
          pwweep reference = this.ywl(page);
          this.otepoo();
          kids.uwbxmh((pwwecx) reference);
          references.Add((object) reference);
          // Points each kept page back at the shared pages object under wqnqrj.
          this.ywj(page).snpanp(pwwecs.wqnqrj, (pwwecx) pagesReference);
        }
        pwwdyx tracker = this.huacui.xfghbj;
        bool removeFromTracker = tracker.wbnjvh.Count > pwweyq.fcnweh(0);
        // Uses the old numbering: huacuj still holds the previous list here, so ywl resolves the
        // pages being removed against their original positions.
        for (int page = pwweyq.fcnweh(1); page <= pageCount; page += pwweyq.fcnweh(1))
        {
          if (!selected.kkvpef(page))
          {
            if (removeFromTracker)
              tracker.jlyoly(page);
            int number = this.ywl(page).lqsvam;
            this.huacui.uouxcn[number] = (object) null;
            if (this.huacui.uouxcj)
            {
              // Each object owns a block in uouxdn that starts at its number times fcnweh(5). Only
              // the first two slots of the removed page's block are overwritten.
              this.huacui.uouxdn[number * pwweyq.fcnweh(5)] = -1;
              this.huacui.uouxdn[number * pwweyq.fcnweh(5) + pwweyq.fcnweh(1)] = pwweyq.fcnweh(0);
            }
          }
        }
        pagesDictionary.snpanp(pwwecs.wqnqgm, (pwwecx) new pwwecv(selectedPages.Count));
        pagesDictionary.snpanp(pwwecs.wqnqnp, (pwwecx) kids);
        this.huacuk = (pwweak) null;
        // Assigned last so that every ywl call above still sees the original page order.
        this.huacuj = references;
      }

      internal int ujufbx
      {
        get
        {
          return this.huacuj == null ? this.huacul : this.huacuj.Count;
        }
      }

      public pwwebv ywj(int pageNumber)
      {
        return (pwwebv) pwwedn.ucbhab((pwwecx) this.ywl(pageNumber));
      }

      public pwwebv otepol(int pageNumber)
      {
        pwwebv pwwebv = this.ywj(pageNumber);
        this.ywk(pageNumber);
        return pwwebv;
      }

      /// <summary>
      /// Returns null for an out-of-range number. In lazy mode, a zero in huacuk means the page has
      /// not been located yet, so otepok finds it and its object number is cached. huacug takes the
      /// index only if uouxcf was not -1 before the lookup, and huacuf turns this tracking off
      /// entirely.
      /// </summary>
      public pwweep ywl(int pageNumber)
      {
        pageNumber -= pwweyq.fcnweh(1);
        if (pageNumber < pwweyq.fcnweh(0) || pageNumber >= this.ujufbx)
          return (pwweep) null;
        if (this.huacuj != null)
          return (pwweep) this.huacuj[pageNumber];
        int number = this.huacuk[pageNumber];
        if (number == 0)
        {
          pwweep reference = this.otepok(pageNumber);
          this.huacug = this.huacui.uouxcf == -1 ? -1 : pageNumber;
          this.huacui.uouxcf = -1;
          this.huacuk[pageNumber] = reference.lqsvam;
          if (this.huacuf)
            this.huacug = -1;
          return reference;
        }
        // Looking up a different page cancels any pending release.
        if (this.huacug != pageNumber)
          this.huacug = -1;
        if (this.huacuf)
          this.huacug = -1;
        return new pwweep(this.huacui, number);
      }

      /// <summary>
      /// Works like otepol but returns the reference instead of the dictionary. The release step
      /// takes effect only if this page was the one most recently resolved lazily.
      /// </summary>
      public pwweep otepom(int pageNumber)
      {
        pwweep pwweep = this.ywl(pageNumber);
        this.ywk(pageNumber);
        return pwweep;
      }

      /// <summary>
      /// Releases a page only when it is the one recorded in huacug. Its cached object number is
      /// passed to the owner through uouxcf before ucbhat is called, and the entry is then removed
      /// from huacuk with ysh.
      /// </summary>
      public void ywk(int pageNumber)
      {
        if (this.huacuk == null)
          return;
        pageNumber -= pwweyq.fcnweh(1);
        if (pageNumber < pwweyq.fcnweh(0) || pageNumber >= this.ujufbx)
          return;
        if (pageNumber != this.huacug)
          return;
        this.huacug = -1;
        this.huacui.uouxcf = this.huacuk[pageNumber];
        this.huacui.ucbhat();
        this.huacuk.ysh(pageNumber);
      }

      /// <summary>
      /// Clears huacug so that a following ywk call does nothing.
      /// </summary>
      public void otepoo()
      {
        if (this.huacuk == null)
          return;
        this.huacug = -1;
      }
    }
  }
}
