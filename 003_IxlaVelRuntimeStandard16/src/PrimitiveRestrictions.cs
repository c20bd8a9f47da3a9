/*
 * Holds one fixed set of restriction values for a primitive type: a pattern, length limits,
 * inclusive and exclusive bounds, and digit counts. All values are set once in the constructor and
 * exposed through read-only properties, so an instance never changes after creation. The class
 * checks nothing itself; applying the values is left to its callers.
 */
namespace IxlaVel.Runtime.Standard20
{
  public class PrimitiveRestrictions
  {
    /// <summary>
    /// Every argument is stored exactly as given, with no range or consistency check, so a minLen
    /// above maxLen, or null bounds, are accepted here.
    /// </summary>
    public PrimitiveRestrictions(string pattern, long minLen, long maxLen, string minInclusive, string maxInclusive,
      string minExclusive, string maxExclusive, long len, long totalDigits, long fractionalDigits)
    {
      _pattern = pattern;
      _minLen = minLen;
      _maxLen = maxLen;
      _minInclusive = minInclusive;
      _maxInclusive = maxInclusive;
      _minExclusive = minExclusive;
      _maxExclusive = maxExclusive;
      _len = len;
      _totalDigits = totalDigits;
      _fractionalDigits = fractionalDigits;
    }

    private readonly string _pattern;

    public string Pattern => _pattern;

    private readonly long _minLen;

    public long MinLen => _minLen;

    private readonly long _maxLen;

    public long MaxLen => _maxLen;

    /// <summary>
    /// The inclusive and exclusive bounds are kept as strings, so callers must parse them for
    /// whatever value type they restrict.
    /// </summary>
    private readonly string _minInclusive;

    public string MinInclusive => _minInclusive;

    private readonly string _maxInclusive;

    public string MaxInclusive => _maxInclusive;

    private readonly string _minExclusive;

    public string MinExclusive => _minExclusive;

    private readonly string _maxExclusive;

    public string MaxExclusive => _maxExclusive;

    private readonly long _len;

    public long Len => _len;

    private readonly long _totalDigits;

    public long TotalDigits => _totalDigits;

    private readonly long _fractionalDigits;
    public long FractionalDigits => _fractionalDigits;
  }
}
