/*
 * Holds settings for one jbyzim owner: eight flags, a mode, a protection type and a stored hash,
 * each read by its own getter. The setters for mode, hash and protection type keep only allowed
 * values. The password methods compare jbyzit.gfonto of the given text with the stored hash, and
 * only a match lets the hash or protection type change.
 */
using System;

namespace IronPdf.Extensions {
    internal sealed class jbyzio {
        private bool firstFlag;

        private bool secondFlag;

        private int mode;

        private readonly jbyzim owner;

        private bool thirdFlag;

        private bool fourthFlag;

        private bool fifthFlag;

        private bool sixthFlag;

        private string passwordHash;

        private int protectionType;

        private bool seventhFlag;

        private bool eighthFlag;

        /// <summary>
        /// firstFlag, fifthFlag, seventhFlag and eighthFlag keep the default false, protectionType
        /// stays 0 and passwordHash stays null.
        /// </summary>
        public jbyzio(jbyzim owner) {
            secondFlag = (jbzaiw.upnwfu(1) != 0);
            mode = jbzaiw.upnwfu(5);
            thirdFlag = (jbzaiw.upnwfu(1) != 0);
            fourthFlag = (jbzaiw.upnwfu(1) != 0);
            sixthFlag = (jbzaiw.upnwfu(1) != 0);
            this.owner = owner;
        }

        /// <summary>
        /// Types 1, 2, 4 and 8 map to their own codes; 0 and any other value give the same code as
        /// 1.
        /// </summary>
        private int GetProtectionCode() {
            switch (protectionType) {
            case 1:
                return jbzaiw.upnwfu(0);
            case 2:
                return jbzaiw.upnwfu(1);
            case 4:
                return jbzaiw.upnwfu(5);
            case 8:
                return jbzaiw.upnwfu(6);
            default:
                return jbzaiw.upnwfu(0);
            }
        }

        public int omdjbc() {
            return mode;
        }

        public byte[] yfx() {
            return jbyzdb.ybs(passwordHash);
        }

        public int omdjbd() {
            return GetProtectionCode();
        }

        public byte[] yga() {
            return jbyzdb.ybs(GetProtectionCode().ToString());
        }

        public int omdjbe() {
            return protectionType;
        }

        public bool yfy() {
            return seventhFlag;
        }

        public bool ygb() {
            return firstFlag;
        }

        public bool ygd() {
            return secondFlag;
        }

        public bool ygf() {
            return passwordHash != null;
        }

        public bool omdjbf() {
            return thirdFlag;
        }

        public bool omdjbg() {
            return fourthFlag;
        }

        public bool omdjbh() {
            return fifthFlag;
        }

        public bool omdjbi() {
            return sixthFlag;
        }

        public bool omdjbj() {
            return eighthFlag;
        }

        /// <summary>
        /// The entry is not kept here but passed on to knvjxe of whatever owner.yfo() returns.
        /// </summary>
        public void omdjbb(jbyzgp entry) {
            owner.yfo().knvjxe(entry);
        }

        public void omdjbb(bool value) {
            firstFlag = value;
        }

        public void omdjbc(bool value) {
            secondFlag = value;
        }

        /// <summary>
        /// Only upnwfu(1) and upnwfu(6) are stored as given; any other value sets mode to
        /// upnwfu(5), the constructor's default.
        /// </summary>
        public void omdjbb(int value) {
            if (value != jbzaiw.upnwfu(1)) {
                if (value != jbzaiw.upnwfu(6)) {
                    mode = jbzaiw.upnwfu(5);
                    return;
                }
                mode = jbzaiw.upnwfu(6);
                return;
            } else {
                mode = jbzaiw.upnwfu(1);
            }
        }

        public void omdjbd(bool value) {
            thirdFlag = value;
        }

        public void omdjbe(bool value) {
            fourthFlag = value;
        }

        /// <summary>
        /// The hash changes only when one is set and gfonto(currentPassword) equals it; otherwise
        /// it stays as is and the upnwfu(0) result is returned.
        /// </summary>
        public bool omdjbb(string currentPassword, string newPassword) {
            if (passwordHash == null || !passwordHash.Equals(jbyzit.gfonto(currentPassword))) {
                return jbzaiw.upnwfu(0) != 0;
            }
            passwordHash = jbyzit.gfonto(newPassword);
            return jbzaiw.upnwfu(1) != 0;
        }

        /// <summary>
        /// omdjbg sets sixthFlag and omdjbi sets eighthFlag, so this method sets both from
        /// upnwfu(1), and the next three methods each set one.
        /// </summary>
        public void yfz() {
            omdjbg(jbzaiw.upnwfu(1) != 0);
            omdjbi(jbzaiw.upnwfu(1) != 0);
        }

        public void ygc() {
            omdjbi(jbzaiw.upnwfu(1) != 0);
        }

        public void yge() {
            omdjbi(jbzaiw.upnwfu(0) != 0);
        }

        public void ygg() {
            omdjbg(jbzaiw.upnwfu(0) != 0);
        }

        public void omdjbf(bool value) {
            fifthFlag = value;
        }

        public void omdjbg(bool value) {
            sixthFlag = value;
        }

        /// <summary>
        /// Only null or a string exactly upnwfu(7) characters long is stored; any other string is
        /// ignored without notice.
        /// </summary>
        public void omdjbb(string hash) {
            if (hash == null || hash.Length == jbzaiw.upnwfu(7)) {
                passwordHash = hash;
            }
        }

        /// <summary>
        /// With no hash, the type must pass ygh first, and because ygh refuses 0 in that state,
        /// type 0 cannot set a first password. With a hash, the password must match before ygh
        /// runs, and a refused type leaves both fields unchanged.
        /// </summary>
        public bool omdjbb(int type, string password) {
            if (passwordHash == null) {
                if (ygh(type)) {
                    passwordHash = jbyzit.gfonto(password);
                    return jbzaiw.upnwfu(1) != 0;
                }
                return jbzaiw.upnwfu(0) != 0;
            }
            if (!passwordHash.Equals(jbyzit.gfonto(password))) {
                return jbzaiw.upnwfu(0) != 0;
            }
            if (ygh(type)) {
                passwordHash = jbyzit.gfonto(password);
                return jbzaiw.upnwfu(1) != 0;
            }
            return jbzaiw.upnwfu(0) != 0;
        }

        /// <summary>
        /// Types 1, 2, 4 and 8 are always accepted, and 0 only while a hash is set. Any other value
        /// is refused, leaving protectionType unchanged.
        /// </summary>
        public bool ygh(int type) {
            switch (type) {
            case 0:
                if (passwordHash == null) {
                    return (jbzaiw.upnwfu(0) != 0);
                }
                break;
            case 1:
            case 2:
            case 4:
            case 8:
                break;
            default:
                return (jbzaiw.upnwfu(0) != 0);
            }
            protectionType = type;
            return (jbzaiw.upnwfu(1) != 0);
        }

        public void omdjbh(bool value) {
            seventhFlag = value;
        }

        public void omdjbi(bool value) {
            eighthFlag = value;
        }

        /// <summary>
        /// A matching password resets protectionType to upnwfu(0) and clears the hash, after which
        /// ygf reports none set. A wrong password changes nothing.
        /// </summary>
        public bool ygi(string password) {
            if (passwordHash == null || !passwordHash.Equals(jbyzit.gfonto(password))) {
                return jbzaiw.upnwfu(0) != 0;
            }
            protectionType = jbzaiw.upnwfu(0);
            passwordHash = null;
            return jbzaiw.upnwfu(1) != 0;
        }
    }
}
