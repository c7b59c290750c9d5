/*
 * Decodes and checks a licence made of a serial and a code. The serial's groups carry the
 * customer, program, user limit, module bits and expiry, and the code must equal a 12-symbol value
 * computed from the serial's hex digits. Setting Serial or Code reruns Update, which clears the
 * decoded values and refills them only when CheckRegCode succeeds, also loading the licence's
 * users from settings. CreateFromSettingsValue rebuilds an instance from the "id:serial:code" text
 * that SettingValue produces. Expiry, the user limit and the database limit then combine into
 * IsDisabled and IsCodeValidForUser.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Garnodex.Base;
using Garnodex.Infrastructure.Interfaces;

namespace Garnodex.Infrastructure
{
    public class LicenseCodeInformation : ILicenseCodeInformation
    {
        private bool _IsUpdating;
        /// <summary>
        /// A code carrying this program number is reported by Update as _RegularProgramCode, with
        /// IsRented set.
        /// </summary>
        private const int _ProgramCodeRented = 4;
        private const int _RegularProgramCode = 1;
        private Guid _Id;
        private string _Serial;
        private string _Code;
        private IList<Guid> _Users;
        private DateTime? _ExpiryDate;
        private int? _MaxUsers;
        private int? _Program;
        private IList<LicenseModuleInformation> _Modules;
        private bool _IsCodeValid;
        private bool _IsRented;
        private string _CustomerId;
        private bool _IsMaxDbReached;

        private const string pwchars = "0123456789ABCDEFGHJKLMNPQRSTUVWXYZ";

        /// <summary>
        /// Set only by SetLicenseExpirationDate and not cleared by Update, so it keeps IsExpired
        /// false until a day after it, even when the code's own date has passed.
        /// </summary>
        private DateTime? _OverrideExpirationDate;

        public LicenseCodeInformation()
            : this(Guid.NewGuid())
        {

        }

        public LicenseCodeInformation(Guid id)
        {
            _Id = id;
            _Users = new List<Guid>();
            _Modules = new List<LicenseModuleInformation>();
            _ExpiryDate = null;
            _MaxUsers = null;
            _Program = null;
            _IsUpdating = false;
            _IsRented = false;
            _CustomerId = null;
        }

        /// <summary>
        /// Returns null when the text does not split into three parts or the id is not a GUID; any
        /// later exception is swallowed and the instance built so far is returned. An invalid code
        /// still yields an instance.
        /// </summary>
        public static LicenseCodeInformation CreateFromSettingsValue(string settingsValue)
        {
            LicenseCodeInformation license = null;

            try
            {
                Match m = Regex.Match(settingsValue, "^(.+):(.+):(.+)$");
                Guid id = Guid.Parse(m.Groups[1].Value);
                string serial = m.Groups[2].Value;
                string code = m.Groups[3].Value;

                license = new LicenseCodeInformation(id);
                // IsUpdating suppresses the Update that each setter triggers, so the check runs
                // once with both values in place instead of with the serial alone.
                license.IsUpdating = true;
                license.Serial = serial;
                license.Code = code;
                license.IsUpdating = false;
                license.Update();
            }
            catch (Exception)
            {

            }

            return license;
        }

        protected bool IsUpdating 
        {
            get { return _IsUpdating; }
            set { _IsUpdating = value; } 
        }

        /// <summary>
        /// Clears the decoded values first, so an invalid serial or code keeps nothing from an
        /// earlier valid one. _CustomerId and _IsRented are only overwritten here, never cleared.
        /// </summary>
        private void Update()
        {
            if (_IsUpdating)
                return;

            _IsCodeValid = false;
            _Users.Clear();
            _Modules.Clear();
            _ExpiryDate = null;
            _MaxUsers = null;
            _Program = null;

            int program;
            UInt64 modules;
            int maxUsers;
            DateTime? expiryDate;
            _IsCodeValid = CheckRegCode(this.Serial, this.Code, out program, out modules, out maxUsers, out expiryDate);

            if (_IsCodeValid)
            {
                _Program = program;
                _IsRented = (_Program == _ProgramCodeRented);
                if (_IsRented)
                    _Program = _RegularProgramCode;

                // A user count of 0 in the code means no limit, and MaxUsers stays null.
                if (maxUsers > 0)
                    _MaxUsers = maxUsers;

                _ExpiryDate = expiryDate;
                // Bit i of the module mask becomes module id i+1; for example, module group "0005"
                // sets bits 0 and 2, giving modules 1 and 3.
                for (int i = 0; i < 64; i++)
                {
                    UInt64 mask = 1UL << i;
                    if ((modules & mask) > 0)
                        _Modules.Add(new LicenseModuleInformation(i + 1));
                }

                // Users are stored per licence with IdString as token, and only the first MaxUsers
                // entries are taken: 5 stored with MaxUsers 3 keeps the first 3.
                IList<Guid> users = LxApp.Instance.Settings.GetValue<IList<Guid>>(GarnodexBaseConsts.LicenseUsersSettingId, this.IdString);
                if (users != null)
                {
                    int i = 0;
                    foreach (Guid user in users)
                    {
                        i++;
                        if (_MaxUsers.HasValue == false || (_MaxUsers.HasValue == true && i <= _MaxUsers.Value))
                        {
                            Users.Add(user);
                        }
                        else
                            break;
                    }
                }
            }
        }

        public Guid Id
        {
            get { return _Id; }
        }

        public string IdString
        {
            get
            {
                // The "N" format gives 32 hex digits without dashes or braces, so the id adds no
                // colon to SettingValue.
                return _Id.ToString("N");
            }
        }

        public string Serial
        {
            get { return _Serial; }
            set
            {
                _Serial = value;
                Update();
            }
        }

        public string Code
        {
            get { return _Code; }
            set
            {
                _Code = value;
                Update();
            }
        }

        /// <summary>
        /// Inverse of CreateFromSettingsValue. An empty serial or code becomes "?", which fails the
        /// check when read back.
        /// </summary>
        public string SettingValue
        {
            get
            {
                string s = (string.IsNullOrEmpty(this.Serial) == false ? this.Serial.ToUpperInvariant() : "?");
                string c = (string.IsNullOrEmpty(this.Code) == false ? this.Code.ToUpperInvariant() : "?");
                return string.Format("{0}:{1}:{2}", this.IdString, s, c);
            }
        }

        public IList<Guid> Users
        {
            get { return _Users; }
        }

        public DateTime? ExpiryDate
        {
            get { return _ExpiryDate; }
        }

        public int? MaxUsers
        {
            get { return _MaxUsers; }
        }

        public int? Program
        {
            get { return _Program; }
        }

        public IEnumerable<IModuleInfo> Modules
        {
            get { return _Modules; }
        }

        public bool IsCodeValid
        {
            get { return _IsCodeValid; }
        }

        public bool IsExpired
        {
            get
            {
                // The override holds through its whole day, because the date plus one day must
                // still be after the current local time.
                if (_OverrideExpirationDate.HasValue &&
                    _OverrideExpirationDate.Value.AddDays(1) > DateTime.Now)
                    return false;

                // A code without an expiry (day or month 0) never expires. Otherwise the same
                // one-day rule applies: an expiry stamped at midnight stays valid until the
                // following midnight.
                if (_ExpiryDate.HasValue == false)
                    return false;
                else if (_ExpiryDate.Value.AddDays(1) > DateTime.Now)
                    return false;

                return true;
            }
        }

        public bool IsRented
        {
            get { return _IsRented; }
        }

        public string CustomerId
        {
            get { return _CustomerId; }
        }

        public bool IsMaxDbReached
        {
            get { return _IsMaxDbReached; }
        }

        public bool IsDisabled
        {
            get { return (IsExpired || IsMaxDbReached || IsCodeValid == false); }
        }

        public bool IsCodeValidForUser(Guid id)
        {
            return CheckValid(id);
        }

        private bool CheckValid(Guid userId)
        {
            bool isValid = _IsCodeValid;
            // Without a user limit, every user is valid; with one, only users in the stored list
            // are.
            if (isValid && MaxUsers.HasValue && (Users == null || Users.Contains(userId) == false))
                isValid = false;

            return isValid;
        }

        /// <summary>
        /// Returns the expected code for a serial with its dashes removed, or null unless it has
        /// 19, 23, 27 or 31 hex digits. Each of 12 weighted sums of four digits is taken mod 34 and
        /// mapped through pwchars, with a dash after every fourth symbol, giving the form
        /// "XXXX-XXXX-XXXX".
        /// </summary>
        private string CalcRegCode(string serial)
        {
            string CalcRegCode;
            int[] snr = new int[12];
            int[] buf;
            serial = serial.Replace("-", "");
            int snrlen = serial.Length;

            switch (snrlen)
            {
                case 19:
                    // The lengths follow CheckRegCode's groups: 7 + 4 + module digits (4, 8, 12 or
                    // 16) + 4. Lengths 23 and 27 use the 31-digit layout with the unfilled digits
                    // left at 0.
                    buf = new int[19];
                    break;
                case 23:
                case 27:
                case 31:
                    buf = new int[31];
                    break;
                default:
                    return null;
            }

            for (int i = 0; i < serial.Length; i++)
            {
                // Any non-hex character, including one in the customer group, makes the serial
                // give no code.
                if (int.TryParse(serial[i].ToString(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out buf[i]) == false)
                    return null;
            }

            if (buf.Length == 31)
            {
                snr = new int[12];
                snr[0] = 31 * (buf[0] + buf[2] + buf[5] + buf[9]);
                snr[1] = 05 * (buf[4] + buf[13] + buf[16] + buf[18]);
                snr[2] = 19 * (buf[1] + buf[3] + buf[6] + buf[30]);
                snr[3] = 29 * (buf[8] + buf[12] + buf[15] + buf[17]);
                snr[4] = 07 * (buf[19] + buf[20] + buf[11] + buf[18]);
                snr[5] = 17 * (buf[7] + buf[11] + buf[14] + buf[22]);
                snr[6] = 41 * (buf[19] + buf[24] + buf[21] + buf[30]);
                snr[7] = 23 * (buf[27] + buf[20] + buf[13] + buf[15]);
                snr[8] = 47 * (buf[0] + buf[25] + buf[28] + buf[29]);
                snr[9] = 03 * (buf[11] + buf[14] + buf[16] + buf[22]);
                snr[10] = 11 * (buf[23] + buf[26] + buf[08] + buf[12]);
                snr[11] = 53 * (buf[08] + buf[10] + buf[21] + buf[17]);
            }
            else
            {
                snr = new int[12];
                snr[0] = 31 * (buf[0] + buf[2] + buf[5] + buf[9]);
                snr[1] = 05 * (buf[4] + buf[13] + buf[16] + buf[18]);
                snr[2] = 19 * (buf[1] + buf[3] + buf[6] + buf[10]);
                snr[3] = 29 * (buf[8] + buf[12] + buf[15] + buf[17]);
                snr[4] = 07 * (buf[2] + buf[4] + buf[11] + buf[18]);
                snr[5] = 17 * (buf[7] + buf[11] + buf[14] + buf[16]);
                snr[6] = 41 * (buf[2] + buf[3] + buf[5] + buf[12]);
                snr[7] = 23 * (buf[6] + buf[10] + buf[13] + buf[15]);
                snr[8] = 47 * (buf[0] + buf[4] + buf[7] + buf[9]);
                snr[9] = 03 * (buf[11] + buf[14] + buf[16] + buf[18]);
                snr[10] = 11 * (buf[1] + buf[5] + buf[8] + buf[12]);
                snr[11] = 53 * (buf[08] + buf[10] + buf[13] + buf[17]);
            }

            int pwlen = pwchars.Length;
            CalcRegCode = "";        //return string
            for (int i = 0; i < snr.Length; i++)
            {
                snr[i] = snr[i] % pwlen;                    // 0...33
                CalcRegCode += pwchars[snr[i]];
                if ((i + 1) % 4 == 0 && i + 1 < snr.Length)   // für Trennstriche nach 4 Zeichen
                    CalcRegCode += "-";
            }

            return CalcRegCode;
        }

        /// <summary>
        /// The out values are filled only when the whole check passes; until then they hold -1, 0
        /// or null. Any exception, such as a null serial or an impossible expiry day, gives false.
        /// </summary>
        private bool CheckRegCode(string serial, string code, out int program, out ulong modules, out int maxUsers, out DateTime? expiryDate)
        {
            bool isOK = false;
            int prog = -1;
            UInt64 mod = 0;
            int max = -1;
            DateTime? exp = null;

            program = prog;
            modules = mod;
            maxUsers = max;
            expiryDate = exp;
            try
            {
                serial = serial.ToUpper();
                // The groups are greedy, so any dashes beyond three end up in the first group.
                Match m = Regex.Match(serial, "^(.+)-(.+)-(.+)-(.+)$");
                if (m.Success == false)
                    return false;

                string cust = m.Groups[1].Value;
                string flag = m.Groups[2].Value;
                string mods = m.Groups[3].Value;
                string expi = m.Groups[4].Value;

                if (string.IsNullOrEmpty(cust) || cust.Length != 7)
                    return false;

                if (string.IsNullOrEmpty(flag) || flag.Length != 4)
                    return false;

                if (string.IsNullOrEmpty(mods) || mods.Length % 4 != 0 || mods.Length > 16)
                    return false;

                if (string.IsNullOrEmpty(expi) || expi.Length != 4)
                    return false;

                if (cust[0] != 'D')
                    return false;

                // This is stored before the code is compared, so the customer id is set even when
                // the code then fails.
                _CustomerId = cust;

                // In the flag group, the first two hex digits give the program and the last two
                // the user limit; for example, "0403" gives program 4 (rented) and 3 users.
                if (int.TryParse(flag.Substring(0, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out prog) == false)
                    return false;

                if (int.TryParse(flag.Substring(2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out max) == false)
                    return false;

                if (ulong.TryParse(mods, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out mod) == false)
                    return false;

                ushort expiUS;
                if (ushort.TryParse(expi, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out expiUS) == false)
                    return false;

                int day;
                int month;
                int year;
                // The expiry packs 5 bits of day, 4 bits of month and 7 bits of year added to
                // 2000; hex 0880 gives day 1, month 1 and a year field of 0. A day or month of 0
                // means no expiry.
                day = expiUS & 0xF800;
                day >>= 11;
                month = expiUS & 0x0780;
                month >>= 7;
                year = expiUS & 0x007F;
                if (day > 0 && month > 0)
                {
                    year += 2000;
                    // A month above 12 or a day past the month's end throws here and lands in the
                    // catch, returning false.
                    exp = new DateTime(year, month, day);
                }

                if (string.IsNullOrEmpty(code) == false)
                {
                    // Only the typed code is normalised, for case and the O/I lookalikes; its
                    // dashes must match exactly.
                    code = code.ToUpper();
                    code = code.Replace('O', '0');
                    code = code.Replace('I', '1');
                }
                string regcode = CalcRegCode(serial);

                if (string.IsNullOrEmpty(regcode) == false &&
                    string.IsNullOrEmpty(code) == false &&
                    regcode == code)
                {
                    program = prog;
                    modules = mod;
                    maxUsers = max;
                    expiryDate = exp;
                    isOK = true;
                }
            }
            catch
            {
                return false;
            }

            return isOK;
        }

        /// <summary>
        /// This also replaces the decoded expiry until the next Update resets _ExpiryDate;
        /// IsExpired still honours the override after that.
        /// </summary>
        public void SetLicenseExpirationDate(DateTime expirationDate)
        {
            _ExpiryDate = _OverrideExpirationDate = expirationDate;
        }

        public void SetMaxDbReached(bool reached)
        {
            _IsMaxDbReached = reached;
        }

        /// <summary>
        /// Empties the decoded module list; the next Update clears it again and refills it from the
        /// code's bits.
        /// </summary>
        public void ClearModules()
        {
            _Modules?.Clear();
        }

        /// <summary>
        /// Adds a module regardless of the code's bits, without checking for duplicates.
        /// </summary>
        public IModuleInfo AddModule(int moduleId)
        {
            var li = new LicenseModuleInformation(moduleId);

            _Modules.Add(li);

            return li;
        }
    }
}
