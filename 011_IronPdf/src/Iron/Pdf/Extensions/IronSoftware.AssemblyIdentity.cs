namespace Iron.Pdf.Extensions
{
    using System;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.Globalization;
    using IronSoftware;
    class @AssemblyIdentityValidator
    {
        static readonly string _reWhiteSpace = @"\s";
        static readonly string _reLicenseVersion = @"\([^)]+\)";
        static readonly string _expiresRedist = @"ln*";
        static readonly string _expiresTrial = @"trial";
        static readonly string _expiresOngoing = @"ongoing";
        static readonly string _expiresTrialRedist = @"ln*";
        public static readonly string _allowTrial = @"trial";
        public static readonly string _allowStarter = @"iron";
        public static readonly string _allowPlus = @"plus";
        readonly string _licenseKey;
        readonly _IAssemblyInfo _assemblyInfo;
        readonly string _firstPart;
        readonly string _secondPart;
        readonly string _thirdPart;
        readonly string _payload;
        readonly string _identifier;
        readonly string _level;
        readonly string _expires;
        readonly string _dateText;
        readonly DateTime _date;
        public string LicenseKey { get => _licenseKey; }
        public _IAssemblyInfo AssemblyInfo { get => _assemblyInfo; }
        public string FirstPart { get => _firstPart; }
        public string SecondPart { get => _secondPart; }
        public string ThirdPart { get => _thirdPart; }
        public string Payload { get => _payload; }
        public string Identifier { get => _identifier; }
        public string Level { get => _level; }
        public string Expires { get => _expires; }
        public string DateText { get => _dateText; }
        public DateTime Date { get => _date; }
        public bool IsTrial { get => Level.StartsWith(_allowTrial, StringComparison.InvariantCultureIgnoreCase); }
        public bool IsStarter { get => Level.StartsWith(_allowStarter, StringComparison.InvariantCultureIgnoreCase); }
        public bool IsPlus { get => Level.StartsWith(_allowPlus, StringComparison.InvariantCultureIgnoreCase); }
        public bool IsRedist { get => Conversions.Like(Expires, _expiresRedist, StringComparison.InvariantCultureIgnoreCase); }
        public bool IsExpired
        {
            get => Conversions.Like(Expires, _expiresRedist, StringComparison.InvariantCultureIgnoreCase)
                   || Conversions.Like(Expires, _expiresTrial, StringComparison.InvariantCultureIgnoreCase);
        }
        public bool IsOngoing { get => Conversions.Like(Expires, _expiresOngoing, StringComparison.InvariantCultureIgnoreCase); }
        public bool IsTrialRedist { get => Conversions.Like(Expires, _expiresTrialRedist, StringComparison.InvariantCultureIgnoreCase); }
        public int IssuedTime { get => IsStarter ? _issuedTime(Expires) : 0; }
        public bool IsLicensed { get => !IsExpired && !IsTrial; }
        public bool IsLicensedFixedTerm { get => !IsExpired && !IsOngoing && !IsTrial; }
        public bool IsStarterBlocked { get => IsExpired || (!IsTrial && !IsStarter); }
        public bool IsStandard { get => !IsTrial && !IsRedist && !IsOngoing; }
        public AssemblyIdentityValidator(string k, _IAssemblyInfo _ai)
        {
            if (k == null || k == @"")
            {
                string _msg = @"License key is null or empty.";
                Logger.Log(_msg, ConsoleColor.Red);
                throw new IronSoftware.Exceptions.LicensingException(_msg);
            }
            string _validated = _ValidateXS(k, _ai);
            string[] _split = _validated.Split(@"\n".ToCharArray());
            _licenseKey = k;
            _assemblyInfo = _ai;
            _firstPart = _split[0];
            _secondPart = _split[1];
            _thirdPart = _split[2];
            _payload = new string(string.Join(@"\n", _split.Skip(3).Take(_split.Length - 7)).Reverse().ToArray());
            _identifier = _split[_split.Length - 4];
            _level = _split[_split.Length - 3];
            _expires = _split[_split.Length - 2];
            _dateText = _split[_split.Length - 1];
            _date = _xToValidDate(DateText);
        }
        public static AssemblyIdentityValidator @LicenseValidator(string k, _IAssemblyInfo _ai)
        {
            AssemblyIdentityValidator _aiv = null;
            try
            {
                _aiv = new AssemblyIdentityValidator(k, _ai);
            }
            catch (Exception ex)
            {
                Logger.Log(@"AssemblyIdentityValidator() instantiation failed (" + ex.Message + @")", ConsoleColor.Red);
            }
            return _aiv;
        }
        public static bool @KeyIsValid(string k)
        {
            if (k == null || k == @"")
                return false;
            k = _distilKey(k);
            string[] _split = k.Split(@"\n".ToCharArray());
            if (_split.Length < 20)
                return false;
            string _level = _split[_split.Length - 3];
            return _level.StartsWith(_allowStarter, StringComparison.InvariantCultureIgnoreCase);
        }
        public static bool @KeyValidForTeam(string k)
        {
            if (k == null || k == @"")
                return false;
            k = _distilKey(k);
            string[] _split = k.Split(@"\n".ToCharArray());
            if (_split.Length < 20)
                return false;
            string _level = _split[_split.Length - 3];
            string _expires = _split[_split.Length - 2];
            if (Conversions.Like(_expires, _expiresRedist, StringComparison.InvariantCultureIgnoreCase)
                || Conversions.Like(_expires, _expiresOngoing, StringComparison.InvariantCultureIgnoreCase)
                || Conversions.Like(_expires, _expiresTrialRedist, StringComparison.InvariantCultureIgnoreCase))
                return false;
            return _level.StartsWith(_allowTrial, StringComparison.InvariantCultureIgnoreCase) == false;
        }
        public static bool @KeyIsTrial(string k)
        {
            if ((k == null || k == @""))
                return false; // Licenses are null or empty by default
            k = _distilKey(k);
            string[] _split = k.Split(@"\n".ToCharArray());
            if (_split.Length < 20)
                return false;
            string _level = _split[_split.Length - 3];
            string _expires = _split[_split.Length - 2];
            if (_level.StartsWith(_allowTrial, StringComparison.InvariantCultureIgnoreCase))
                return Conversions.Like(_expires, _expiresTrialRedist, StringComparison.InvariantCultureIgnoreCase) == false;
            return false;
        }
        public static bool @KeyIsExpired(string k)
        {
            if (k == null || k == @"")
                return false;
            k = _distilKey(k);
            string[] _split = k.Split(@"\n".ToCharArray());
            if (_split.Length < 20)
                return false;
            string _expires = _split[_split.Length - 2];
            return Conversions.Like(_expires, _expiresRedist, StringComparison.InvariantCultureIgnoreCase)
                   || Conversions.Like(_expires, _expiresTrial, StringComparison.InvariantCultureIgnoreCase);
        }
        public static string @KeyBlockedType(string k)
        {
            if (k == null || k == @"")
                return null;
            k = _distilKey(k);
            string[] _split = k.Split(@"\n".ToCharArray());
            if (_split.Length < 20)
                return null;
            string _level = _split[_split.Length - 3];
            string _expires = _split[_split.Length - 2];
            if (_level.StartsWith(_allowTrial, StringComparison.InvariantCultureIgnoreCase))
            {
                if (Conversions.Like(_expires, _expiresTrialRedist, StringComparison.InvariantCultureIgnoreCase))
                    return @"Redist";
                return @"Trial";
            }
            if (_level.StartsWith(_allowStarter, StringComparison.InvariantCultureIgnoreCase))
                return @"Starter";
            if (_level.StartsWith(_allowPlus, StringComparison.InvariantCultureIgnoreCase))
            {
                if (Conversions.Like(_expires, _expiresRedist, StringComparison.InvariantCultureIgnoreCase))
                    return @"PlusRedist";
                if (Conversions.Like(_expires, _expiresOngoing, StringComparison.InvariantCultureIgnoreCase))
                    return @"OngoingPlus";
                return @"Plus";
            }
            return null;
        }
        public static bool @KeyBlockedTrial(string k)
        {
            if (k == null || k == @"")
                return false;
            k = _distilKey(k);
            string[] _split = k.Split(@"\n".ToCharArray());
            if (_split.Length < 20)
                return false;
            string _expires = _split[_split.Length - 2];
            return Conversions.Like(_expires, _expiresTrialRedist, StringComparison.InvariantCultureIgnoreCase);
        }
        public static int @KeyIssuedTime(string k)
        {
            if (k == null || k == @"")
                return 0;
            k = _distilKey(k);
            string[] _split = k.Split(@"\n".ToCharArray());
            if (_split.Length < 20)
                return 0;
            string _expires = _split[_split.Length - 2];
            return _issuedTime(_expires);
        }
        public static DateTime? @LicenseExpiresDate(string k)
        {
            if (k == null || k == @"")
                return default(DateTime?);
            k = _distilKey(k);
            string[] _split = k.Split(@"\n".ToCharArray());
            if (_split.Length < 20)
                return default(DateTime?);
            string _expires = _split[_split.Length - 1];
            return new DateTime?(_xToValidDate(_expires));
        }
        static int _issuedTime(string _issued)
        {
            string _r2 = _issued;
            Match _match = Regex.Match(_r2, @"(\d{2})(?=(\d{2})*$)", RegexOptions.RightToLeft | RegexOptions.Compiled);
            if (_match.Success == false)
                return -1;
            return int.Parse(_match.Groups[1].Value, CultureInfo.InvariantCulture);
        }
        string @_ValidateXS(string k, _IAssemblyInfo _ai)
        {
            string _originalKey = k;
            k = _distilKey(k);
            string _assemblyName;
            if (_ai != null)
                _assemblyName = _ai.AssemblyFullName.ToUpperInvariant().Trim().Replace("OBVILIA.", "OBVILIA"); // Capitalise; trim whitespace
            else
                _assemblyName = k.Split(@"\n".ToCharArray()).First().ToUpperInvariant().Trim();
            if (!k.StartsWith(_assemblyName, StringComparison.InvariantCultureIgnoreCase) && !k.StartsWith("ObviLia.", StringComparison.InvariantCultureIgnoreCase))
            {
                string _msg = @"Invalid key starter string — NAY0";
                Logger.Log(_msg, ConsoleColor.Red);
                throw new IronSoftware.Exceptions.LicensingException(_msg);
            }
            if (k.Split(@"\n".ToCharArray()).Count() < 20)
            {
                Logger.Log(@"Invalid key not enough elements — XA88", ConsoleColor.Red);
                string _shownKey = _originalKey.Length > 8 ? _originalKey.Substring(0, 8) + @"..." : _originalKey;
                throw new IronSoftware.Exceptions.LicensingException(@"Invalid key or missing license with the nuget assembly " + (_ai == null ? "" : _ai.AssemblyFullName) + @" - " + _shownKey + @" Email support@vendor.example for a new license.");
            }
            return k;
        }
        static string _distilKey(string k)
        {
            string _r1 = Regex.Replace(k, _reWhiteSpace, @"");
            _r1 = Conversions.ReplaceText(_r1, _reLicenseVersion, @".");
            return _r1;
        }
        static string _shortenAssemblyName(string k)
        {
            string _r1 = @"\n";
            string _r2 = k;
            char[] _array = @"\n".ToCharArray();
            string _join = string.Join(_r1, _r2.Split(_array).Reverse().Take(3).Reverse().ToArray());
            return _join;
        }
        static DateTime _xToValidDate(string k)
        {
            try
            {
                string _case = _shortenAssemblyName(k);
                DateTime _time = DateTime.ParseExact(_case, @"yyyyMMddHHmm", CultureInfo.InvariantCulture);
                return _time;
            }
            catch (Exception ex)
            {
                string _msg = @"Invalid date format " + ex.Message + @" (" + k + @") - XSGM";
                Logger.Log(_msg, ConsoleColor.Red);
                throw new IronSoftware.Exceptions.LicensingException(_msg);
            }
        }
    }
}
