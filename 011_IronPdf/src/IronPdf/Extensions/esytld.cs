/*
 * Keeps a mutable record of eight boolean flags, a level, a mode and an optional key string, with
 * plain getters and setters for most of them. The mode and the key change together. esynct
 * validates a mode, and esyncs sets the key only when no key exists or the given key matches.
 * esynck and esyncw replace or clear the key once the old one matches, comparing against
 * esytli.urtskm of the input. esynbs and esynbt translate the mode through modeValue, and esynce
 * hands items on to the writer.
 */
using System;

namespace IronPdf.Extensions
{
    ///////////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////////
    internal sealed class esytld
    {// start of class

        private bool firstFlag;
        private bool secondFlag;
        private int  level;

        private readonly esytlb writer;

        private bool thirdFlag;
        private bool fourthFlag;

        private bool fifthFlag;
        private bool sixthFlag;

        /// <summary>
        /// Null means no key is set; esynby tests this, and while it holds esyncs accepts a new key
        /// without any match check.
        /// </summary>
        private string key;
        private int mode;

        private bool seventhFlag;

        private bool eighthFlag;

        public esytld(esytlb writer)
        {
            // firstFlag, fifthFlag, seventhFlag and eighthFlag keep their default false, key
            // starts null and mode starts at 0.
            secondFlag = (esyylg.vnctql(2) != 0);
            level      = esyylg.vnctql(4);

            thirdFlag  = (esyylg.vnctql(2) != 0);
            fourthFlag = (esyylg.vnctql(2) != 0);

            sixthFlag  = (esyylg.vnctql(2) != 0);

            this.writer = writer;
        }

    // *************************************************************************
    // Private methods.

        private int modeValue()
        {
            int result = esyylg.vnctql(0);

            // Modes 1, 2, 4 and 8 each map to their own constant; any other mode, including 0,
            // keeps the esyylg.vnctql(0) default set above.
            switch(mode)
            {
             case 1:  result = esyylg.vnctql(0); break;
             case 2:  result = esyylg.vnctql(2); break;
             case 4:  result = esyylg.vnctql(4); break;
             case 8:  result = esyylg.vnctql(5); break;
            }

            return(result);
        }

    // *************************************************************************
    // Public methods.

        public int esynbq()
        {
            return(level);
        }

        public byte[] esynbr()
        {
            return(esytfq.qfjegd(key));
        }

        public int esynbs()
        {
            return(modeValue());
        }

        public byte[] esynbt()
        {
            // Renders the same mapped value as esynbs as decimal text, then converts that text
            // with esytfq.qfjegd.
            return(esytfq.qfjegd(modeValue().ToString()));
        }

        public int esynbu()
        {
            return(mode);
        }

        public bool esynbv()
        {
            return(seventhFlag);
        }

        public bool esynbw()
        {
            return(firstFlag);
        }

        public bool esynbx()
        {
            return(secondFlag);
        }

        public bool esynby()
        {
            return(key != null);
        }

        public bool esynbz()
        {
            return(thirdFlag);
        }

        public bool esynca()
        {
            return(fourthFlag);
        }

        public bool esyncb()
        {
            return(fifthFlag);
        }

        public bool esyncc()
        {
            return(sixthFlag);
        }

        public bool esyncd()
        {
            return(eighthFlag);
        }

        public void esynce(esytje item)
        {
            writer.iqoqru().boymba(item);
        }

        public void esyncf(bool value)
        {
            firstFlag = value;
        }

        public void esyncg(bool value)
        {
            secondFlag = value;
        }

        public void esynch(int value)
        {
            // Only two values are kept as given; anything else, for example 3, becomes
            // esyylg.vnctql(4), the level the constructor also sets.
            if(value == esyylg.vnctql(2))
            {
                level = esyylg.vnctql(2);
            }
            else if(value == esyylg.vnctql(5))
            {
                level = esyylg.vnctql(5);
            }
            else
            {
                level = esyylg.vnctql(4);
            }
        }

        public void esynci(bool value)
        {
            thirdFlag = value;
        }

        public void esyncj(bool value)
        {
            fourthFlag = value;
        }

        public bool esynck(string oldKey, string newKey)
        {
            // Expects a key to be set, since key.Equals on a null key throws; on a mismatch the
            // key stays unchanged.
            if(!key.Equals(esytli.urtskm(oldKey)))
            {
                return(esyylg.vnctql(0) != 0);
            }

            key = esytli.urtskm(newKey);

            return(esyylg.vnctql(2) != 0);
        }

        public void esyncl()
        {
            esyncq(esyylg.vnctql(2) != 0);
            esyncv(esyylg.vnctql(2) != 0);
        }

        public void esyncm()
        {
            esyncv(esyylg.vnctql(2) != 0);
        }

        public void esyncn()
        {
            esyncv(esyylg.vnctql(0) != 0);
        }

        public void esynco()
        {
            esyncq(esyylg.vnctql(0) != 0);
        }

        public void esyncp(bool value)
        {
            fifthFlag = value;
        }

        public void esyncq(bool value)
        {
            sixthFlag = value;
        }

        public void esyncr(string value)
        {
            // Null clears the key, and a non-null value is stored only when its length equals
            // esyylg.vnctql(7); other lengths are ignored with no signal. Unlike esyncs, the value
            // is stored as given rather than through esytli.urtskm.
            if((value != null) && (value.Length != esyylg.vnctql(7)))
            {
                return;
            }

            key = value;
        }

        public bool esyncs(int newMode, string newKey)
        {
            // The key check runs first, so esynct can change the mode only after it passes; if
            // esynct then rejects the mode, the key is left alone. For example, with no key set,
            // mode 0 fails because esynct refuses 0 while key is null.
            if((key == null || key.Equals(esytli.urtskm(newKey))) && esynct(newMode))
            {
                key = esytli.urtskm(newKey);

                return(esyylg.vnctql(2) != 0);
            }

            return(esyylg.vnctql(0) != 0);
        }

        public bool esynct(int newMode)
        {
            switch(newMode)
            {
             case 0:
             {
              // Mode 0 is accepted only while a key is set, and then reaches the shared assignment
              // below like 1, 2, 4 and 8.
              if(key == null)
              {
                  return(esyylg.vnctql(0) != 0);
              }

              break;
             }

             case 1:
             case 2:
             case 4:
             case 8:
                 break;

             default:
                 return(esyylg.vnctql(0) != 0);
            }

            mode = newMode;

            return(esyylg.vnctql(2) != 0);
        }

        public void esyncu(bool value)
        {
            seventhFlag = value;
        }

        public void esyncv(bool value)
        {
            eighthFlag = value;
        }

        public bool esyncw(string oldKey)
        {
            // Like esynck, this needs a non-null key; on a match both key and mode are reset, so
            // esynby then reports no key.
            if(!key.Equals(esytli.urtskm(oldKey)))
            {
                return(esyylg.vnctql(0) != 0);
            }

            key  = null;
            mode = esyylg.vnctql(0);

            return(esyylg.vnctql(2) != 0);
        }

    // *************************************************************************

    } // end of class

    ///////////////////////////////////////////////////////////////////////////////
    ///////////////////////////////////////////////////////////////////////////////

} // end of namespace

///////////////////////////////////////////////////////////////////////////////
///////////////////////////////////////////////////////////////////////////////
