namespace IronPdf.Extensions
{
  /// <summary>
  /// Settings variant that produces a configuration with fixed entries.
  /// </summary>
  internal sealed class FixedEntrySettings : tommsm
  {
    /// <summary>
    /// Prevents a default instance of the <see cref="FixedEntrySettings"/> class from being created.
    /// </summary>
    protected FixedEntrySettings ()
    {}

    /// <summary>
    /// Initializes a new instance of the <see cref="FixedEntrySettings"/> class.
    /// </summary>
    public FixedEntrySettings (tommsq source)
        : base(source)
    {}

    /// <summary>
    /// Gets a tommsh object.
    /// </summary>
    internal override tommsh
    bmaffp (int value)
    {
      var result  = new tommsh(mkhffx.ppyswe());
      // Both fixed entries are added before the caller's number is applied.
      result.ecwuue (tommqx.jkcntv, tommqx.jkcnvy);
      result.ecwuue (tommqx.jkcnrz, tommqx.jkcnos);
      // The value is passed through unchanged; no range check is made here.
      result.bxpdke (value);
      return result;
    }

    /// <summary>
    /// Gets a copy of this instance.
    /// </summary>
    public override tommpo veokou
    {
      get
      {
        // The copy is built through the parameterless constructor, so the base constructor taking
        // a source is not run; only the five listed members are carried over to the new instance.
        return new FixedEntrySettings
        {
          mkhfgd = this.mkhfgd,
          mkhffz = this.mkhffz,
          mkhfgt = this.mkhfgt,
          mkhfgs = this.mkhfgs,
          mkhfga = this.mkhfga
        };
      }
    }
  }
}
