/*
 * Stores seven boolean switches and three lists of strings as plain read-write properties. It does
 * no validation and has no behaviour beyond storing values.
 */
using System.Collections.Generic;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class GeneralOptions
  {
    /// <summary>
    /// No constructor is declared, so these flags default to false until a caller sets them.
    /// </summary>
    private bool firstFlag;
    private bool secondFlag;
    private bool thirdFlag;
    /// <summary>
    /// The lists are never created here, so FirstList, SecondList and ThirdList stay null until
    /// assigned. Code that reads them must check for null before iterating or adding.
    /// </summary>
    private List<string> firstList;
    private bool fourthFlag;
    private bool fifthFlag;
    private bool sixthFlag;
    private List<string> secondList;
    private bool seventhFlag;
    private List<string> thirdList;

    public bool FirstFlag
    {
      get => this.firstFlag;
      set => this.firstFlag = value;
    }

    public bool SecondFlag
    {
      get => this.secondFlag;
      set => this.secondFlag = value;
    }

    public bool ThirdFlag
    {
      get => this.thirdFlag;
      set => this.thirdFlag = value;
    }

    /// <summary>
    /// The setter keeps the caller's list reference as given. Later changes the caller makes to
    /// that list show through this property, and any instance that shares the list sees them too.
    /// </summary>
    public List<string> FirstList
    {
      get => this.firstList;
      set => this.firstList = value;
    }

    public bool FourthFlag
    {
      get => this.fourthFlag;
      set => this.fourthFlag = value;
    }

    public bool FifthFlag
    {
      get => this.fifthFlag;
      set => this.fifthFlag = value;
    }

    public bool SixthFlag
    {
      get => this.sixthFlag;
      set => this.sixthFlag = value;
    }

    public List<string> SecondList
    {
      get => this.secondList;
      set => this.secondList = value;
    }

    public bool SeventhFlag
    {
      get => this.seventhFlag;
      set => this.seventhFlag = value;
    }

    public List<string> ThirdList
    {
      get => this.thirdList;
      set => this.thirdList = value;
    }
  }
}
