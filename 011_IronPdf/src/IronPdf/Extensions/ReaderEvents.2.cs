/*
 * Carries start and end events for items and sections. The argument type picks the overload:
 * ubeoyf arguments raise the item events and ubeoyh arguments raise the section events. A raise
 * with no subscribed handler does nothing.
 */
using System.Reflection.Emit;

namespace IronPdf.Extensions
{
  class ReaderEvents
  {
    public event ubeoyb ItemStarted;

    public event ubeoyc SectionStarted;

    public event ubeoyc SectionEnded;

    public event ubeoyb ItemEnded;

    public void RaiseStarted(object sender, ubeoyf e)
    {
      if (ItemStarted != null)
      {
        ItemStarted(sender, e);
      }
    }
    public void RaiseStarted(object sender, ubeoyh e)
    {
      if (SectionStarted != null)
      {
        SectionStarted(sender, e);
      }
    }
    public void RaiseEnded(object sender, ubeoyh e)
    {
      if (SectionEnded != null)
      {
        SectionEnded(sender, e);
      }
    }
    public void RaiseEnded(object sender, ubeoyf e)
    {
      if (ItemEnded != null)
      {
        ItemEnded(sender, e);
      }
    }
  }
}
