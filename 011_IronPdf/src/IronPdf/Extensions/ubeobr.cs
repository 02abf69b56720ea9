/*
 * Builds one ubeocc document per section from a stream of node callbacks, and stores each finished
 * section's ymq() text in the cache taken from the source. yopgbt matches each node's tcigxp
 * against strings from ubepdf.movqyv: one match starts a section, one starts an entry, some set
 * values on the section or the current entry, and the rest are accepted without change. yopgbv and
 * yopgbs raise and lower _depth. When _depth returns to zero, the section is cached and passed to
 * rhmwkb. A section-start node must come before any node that touches _document, and an
 * entry-start node must come before any node that touches _currentEntry.
 */
namespace IronPdf.Extensions
{
internal class ubeobr : ubeobm
{
  private ubeoce _currentEntry;
  private int _sectionIndex;
  private int _depth;
  private ubeobc _cache;
  private ubeocc _document;
  /// <summary>
  /// Stops yopgbs from passing the same section to rhmwkb a second time.
  /// </summary>
  private bool _documentExpired;
  /// <summary>
  /// Starts at -1 so the first entry-start increment gives index 0.
  /// </summary>
  private int _entryIndex = -1;

  #region Constructors

  public ubeobr()
  : base(null)
  {}

  public ubeobr(ubeobd source)
  : base(source)
  {
  // yopgbs writes finished sections into this cache, so this constructor must run before any
  // section ends.
  _cache = source.ylj();
  }

  #endregion

  public override bool yopgbq()
  {
  // Expire the current document.
  if (_document != null && !_documentExpired)
  {
  qorfll.yll().rhmwkb(_document);
  }

  return true;
  }
  
  public override bool yopgbr(int depth)
  {
  return true;
  }

  public override bool yopgbs()
  {
  // With depth reset to 0 at a section start, two yopgbv calls followed by two yopgbs calls go 2,
  // 1, 0, and only the second yopgbs caches the section.
  _depth--;
  
  if (_document != null && _depth == 0)
  {
  // Cache the finished section, then expire it.
  _cache.yld(_sectionIndex.ToString(), _document.ymq().ToString());
  
  if (!_documentExpired)
  {
  qorfll.yll().rhmwkb(_document);
  _documentExpired = true;
  }
  }
  
  return true;
  }

  public override bool yopgbt(ubeobx node)
  {
  bool handled = false;

  // All name matching below happens only while ylr() is true.
  if (qorfll.ylr())
  {
  if (node.tcigxp.Equals(ubepdf.movqyv("", 60583)))
  {
  _sectionIndex = 0;
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 57701)))
  {
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 58324)))
  {
  // Start a new section.
  _document = new ubeocc(qorfll.yll());
  _documentExpired = false;
  _document.qcujax(ubepde.sqfaer(0));
  // Entry numbering restarts with every section.
  _entryIndex = -1;
  _sectionIndex++;
  _depth = 0;
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 58027)))
  {
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 59436)))
  {
  if (node.tcigxr && node.tcigxv == ubepdf.movqyv("", 60579))
  {
  _document.qcujax(ubepde.sqfaer(1));
  }
  else
  {
  _document.qcujax(ubepde.sqfaer(0));
  }
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 61106)))
  {
  _document.qcujax(ubepde.sqfaer(2));
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 60848)))
  {
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 60082)))
  {
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 58747)))
  {
  _document.qcujav(node.tcigxv);
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 58330)))
  {
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 63220)))
  {
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 58356)))
  {
  // Start a new entry.
  _entryIndex++;
  _currentEntry = _document.qcujav(_entryIndex);
  _currentEntry.icadle(false);
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 57379)))
  {
  // This node sets the value only while ymv() is still -1, so an earlier setting wins. The next
  // branch overwrites it every time. A uctpwg() value outside 0 to 2 changes nothing.
  if (_currentEntry.ymv() == -1)
  {
  switch (node.uctpwg())
  {
  case 0:
  _currentEntry.icadld(ubepde.sqfaer(0));
  break;
  case 1:
  _currentEntry.icadld(ubepde.sqfaer(1));
  break;
  case 2:
  _currentEntry.icadld(ubepde.sqfaer(2));
  break;
  }
  }
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 60901)))
  {
  switch (node.uctpwg())
  {
  case 0:
  _currentEntry.icadld(ubepde.sqfaer(0));
  break;
  case 1:
  _currentEntry.icadld(ubepde.sqfaer(1));
  break;
  case 2:
  _currentEntry.icadld(ubepde.sqfaer(2));
  break;
  }
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 62168)))
  {
  _currentEntry.icadlk(node.uctpwg());
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 60757)))
  {
  _currentEntry.icadle(true);
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 61496))
  || node.tcigxp.Equals(ubepdf.movqyv("", 61733))
  || node.tcigxp.Equals(ubepdf.movqyv("", 63410))
  || node.tcigxp.Equals(ubepdf.movqyv("", 60741))
  || node.tcigxp.Equals(ubepdf.movqyv("", 61725))
  || node.tcigxp.Equals(ubepdf.movqyv("", 59004)))
  {
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 62897)))
  {
  _currentEntry.icadlg(node.uctpwg());
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 59648)))
  {
  // Passes whether the node's tcigxv equals the compared string.
  _currentEntry.icadld(node.tcigxv == ubepdf.movqyv("", 60579));
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 62340))
  || node.tcigxp.Equals(ubepdf.movqyv("", 58901))
  || node.tcigxp.Equals(ubepdf.movqyv("", 60407))
  || node.tcigxp.Equals(ubepdf.movqyv("", 57344))
  || node.tcigxp.Equals(ubepdf.movqyv("", 62553))
  || node.tcigxp.Equals(ubepdf.movqyv("", 63636))
  || node.tcigxp.Equals(ubepdf.movqyv("", 59909)))
  {
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 63163)))
  {
  // The same first-write rule as above applies to icadll. Both branches add ubepde.sqfaer(263) to
  // the node's number.
  if (_currentEntry.icadll() == -1)
  {
  _currentEntry.icadll(node.uctpwg() + ubepde.sqfaer(263));
  }
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 58538)))
  {
  _currentEntry.icadll(node.uctpwg() + ubepde.sqfaer(263));
  handled = true;
  }
  else if (node.tcigxp.Equals(ubepdf.movqyv("", 58227))
  || node.tcigxp.Equals(ubepdf.movqyv("", 59214)))
  {
  handled = true;
  }
  }

  // This check does not depend on ylr(). yls() is called whenever this node matches.
  if (qorfll.ylp())
  {
  if (node.tcigxp.Equals(ubepdf.movqyv("", 62231)))
  {
  handled = true;
  qorfll.yls();
  }
  }

  if (handled)
  {
  return true;
  }

  // For an unmatched node, the result comes from ylf(): 0, 1 or 2 gives true, and anything else
  // gives false.
  switch (qorfll.ylf())
  {
  case 0:
  case 1:
  case 2:
  return true;
  default:
  return false;
  }
  }

  public override bool yopgbu()
  {
  return true;
  }

  public override bool yopgbv()
  {
  _depth++;
  return true;
  }

  public override void yopgbw(ubeobd source)
  {
  // Swaps the source and its cache, then calls yopgbx, which is empty in this class.
  qorfll = source;
  _cache = source.ylj();
  yopgbx();
  }

  public override void yopgbx()
  {
  }
}
}
