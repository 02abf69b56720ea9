/*
 * Represents an outcome as an integer status plus an optional message, name, details and inner
 * exception. qqhxmq builds one from an enum value and a source object, and returns the shared
 * dqupqn.vdnvup instance when the enum is zero. qqhxmr wraps an existing exception. qqhxmt
 * compares the status with one success value. qqhxmu and qqhxms turn the outcome into a dqupoy
 * exception or a dqupsb, each carrying a code that qqhxmv maps from the status.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class dqupqm
    {
        private int status;
        private string message;
        private string details;
        private string name;
        private Exception innerException;

        public string btpwin
        {
            get { return message; }
            set { message = value; }
        }

        public string btpwio
        {
            set
            {
                details = value;
            }
        }

        public string btpwip
        {
            get { return name; }
            set { name = value; }
        }

        public Exception btpwiq
        {
            get { return innerException; }
            set { innerException = value; }
        }

        public dqupqm(int ask)
        {
            status = ask;
        }

        /// <summary>
        /// For zero the shared instance is returned unchanged, with no details or name copied. The
        /// three values just past an offset each get a new instance with its own status, plus
        /// ngmfkw and Name copied from ash. Any other value throws ArgumentException.
        /// </summary>
        public static dqupqm qqhxmq(dquptv ash, dquptu asi)
        {
            if ((int)asi == 0)
            {
                return dqupqn.vdnvup;
            }

            dqupqm result;
            switch (((int)asi - dquyjj.rdaihh(1)))
            {
                case 0:
                    result = new dqupqm(dquyjj.rdaihh(26));
                    break;
                case 1:
                    result = new dqupqm(dquyjj.rdaihh(59));
                    break;
                case 2:
                    result = new dqupqm(dquyjj.rdaihh(33));
                    break;
                default:
                    throw new ArgumentException(dquqez.aijqhi(dquyji.rdaihe(73431), dquyjj.rdaihh(1346)));
            }

            result.btpwio = ash.ngmfkw;
            result.btpwip = ash.Name;
            return result;
        }

        public static dqupqm qqhxmr(Exception asj)
        {
            return new dqupqm(dquyjj.rdaihh(0)) { btpwiq = asj };
        }

        public dqupsb qqhxms()
        {
            string text = btpwin;
            // isNull records whether the message is missing, and the test below derives from it
            // whether text becomes string.Empty.
            int isNull;
            if (text != null)
            {
                isNull = 0;
            }
            else
            {
                isNull = 1;
            }
            if ((((isNull != 0 ? dquyjj.rdaihh(0) : dquyjj.rdaihh(1)) == 0 ? 0 : 1) == 0))
                text = string.Empty;
            // Null is passed as the override, so the exception is built from the stored inner
            // exception.
            return new dqupsb(text, qqhxmu(null)) { mankic = btpwip };
        }

        internal bool qqhxmt()
        {
            return status == dquyjj.rdaihh(1);
        }

        /// <summary>
        /// An explicit asl takes precedence over the stored inner exception. If neither is set, the
        /// dqupoy gets a null inner exception.
        /// </summary>
        public Exception qqhxmu(Exception asl = null)
        {
            if (asl != null)
            {
                return new dqupoy(qqhxmv(), asl);
            }

            if (btpwiq != null)
            {
                return new dqupoy(qqhxmv(), btpwiq);
            }

            return new dqupoy(qqhxmv(), asl);
        }

        private dqupsa qqhxmv()
        {
            int code = status;
            // Status is shifted by an offset, and twelve consecutive shifted values map to dqupsa
            // codes. Every other status gets the default code.
            switch (code - dquyjj.rdaihh(2))
            {
                case 0:
                    return (dqupsa)dquyjj.rdaihh(26);
                case 1:
                    return (dqupsa)dquyjj.rdaihh(13);
                case 2:
                    return (dqupsa)dquyjj.rdaihh(3);
                case 3:
                    return (dqupsa)dquyjj.rdaihh(14);
                case 4:
                    return (dqupsa)dquyjj.rdaihh(32);
                case 5:
                    return (dqupsa)dquyjj.rdaihh(59);
                case 6:
                    return (dqupsa)dquyjj.rdaihh(31);
                case 7:
                    return (dqupsa)dquyjj.rdaihh(2);
                case 10:
                    return (dqupsa)dquyjj.rdaihh(33);
                case 8:
                    return (dqupsa)dquyjj.rdaihh(4);
                case 9:
                    return (dqupsa)dquyjj.rdaihh(58);
                case 11:
                    return (dqupsa)dquyjj.rdaihh(1);
                default:
                    return (dqupsa)dquyjj.rdaihh(0);
            }
        }
    }
}
