/*
 * Holds seven independent boolean switches with no logic of its own. Each property reads or writes
 * only its own backing field. No constructor is declared, so every flag starts false until a
 * caller sets it.
 */
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  internal sealed class AdditionalOptions
  {
    /// <summary>
    /// Nothing here links one flag to another, so any combination of the seven values can be
    /// stored. Callers that need two flags to agree must check that themselves.
    /// </summary>
    private bool firstFlag;
    private bool secondFlag;
    private bool thirdFlag;
    private bool fourthFlag;
    private bool fifthFlag;
    private bool sixthFlag;
    private bool seventhFlag;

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

    public bool SeventhFlag
    {
      get => this.seventhFlag;
      set => this.seventhFlag = value;
    }
  }
}
