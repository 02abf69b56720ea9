/*
 * Implements tmlddr explicitly and keeps no state of its own. Each property reads a value from
 * tmlcwy, tmlcwc, tmlcwb.yqeygi or tmlesr at the moment it is called. The members are reachable
 * only through a tmlddr reference.
 */
namespace IronPdf.Extensions
{
    internal sealed class tmlddl : tmlddr
    {
        internal tmlddl()
        {
        }

        #region tmlddr Members

        bool tmlddr.vvxpyq
        {
            get { return tmlcwy.lfojlx; }
        }

        bool tmlddr.vvxpyr
        {
            get { return tmlcwy.lfojlw; }
        }

        string tmlddr.vvxpys
        {
            get { return tmlcwc.tgukjm; }
        }

        string tmlddr.vvxpyt
        {
            get { return tmlcwb.yqeygi.yqeygl; }
        }

        string tmlddr.vvxpyu
        {
            get { return tmlcwb.yqeygi.yqeygs; }
        }

        string tmlddr.vvxpyv
        {
            get { return tmlcwb.yqeygi.yqeygt; }
        }

        string tmlddr.vvxpyw
        {
            get { return tmlcwb.yqeygi.yqeygn; }
        }

        string tmlddr.vvxpyx
        {
            get { return tmlcwb.yqeygi.yqeygm; }
        }

        string tmlddr.vvxpyy
        {
            get { return tmlcwb.yqeygi.yqeygq; }
        }

        string tmlddr.vvxpyz
        {
            get { return tmlcwb.yqeygi.yqeygp; }
        }

        string tmlddr.vvxpza
        {
            // Unlike the other strings, vvxpza comes from a call to tmlesr.cilcds rather than from
            // reading a member.
            get { return tmlesr.cilcds(657045); }
        }

        #endregion
    }
}
