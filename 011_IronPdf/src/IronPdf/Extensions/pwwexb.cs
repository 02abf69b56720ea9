/*
 * Holds five byte buffers, each with its own length field, plus four public values. Buffers start
 * as null and lengths as zero.
 */
namespace IronPdf.Extensions {
class pwwexb:pwweua{
    private byte[] firstData = null;
    private int firstLength = 0;
    private byte[] secondData = null;
    private int secondLength = 0;
    private byte[] thirdData = null;
    private byte[] fourthData = null;
    private int thirdLength = 0;
    private int fourthLength = 0;
    private byte[] fifthData = null;
    private int fifthLength = 0;
    /// <summary>
    /// Only the internal constructor sets this; the private parameterless one leaves it null.
    /// </summary>
    internal readonly pwweld jerk = null;
    public int uoavhn;
    public bool uoavho;
    public int uoavhp;
    public bool uoavhq;
    /// <summary>
    /// The length is kept apart from the array, and nothing here keeps the two in step.
    /// </summary>
    public byte[] rjevsg{
        get{ return firstData;}
        internal set{firstData = value;}
    }
    public int rjevsgLength{
        get{ return firstLength;}
        internal set{firstLength=value;}
    }
    public byte[] rjevsh{
        get{ return secondData;}
        internal set{secondData = value;}
    }
    public int rjevshLength{
        get{ return secondLength;}
        internal set{secondLength = value;}
    }
    public byte[] rjevsi {
        get{ return thirdData;}
        internal set{ thirdData = value;}
    }

    public byte[] rjevsj {
        get{ return fourthData;}
        internal set{ fourthData = value;}
    }

    public int rjevsiLength{get{return thirdLength;}internal set{thirdLength = value;}}
    public int rjevsjLength{get{return fourthLength;}internal set{fourthLength = value;}}
    /// <summary>
    /// Unlike the other four buffers, this one and its length have public setters, so code outside
    /// the assembly can replace them.
    /// </summary>
    public byte[] rjevsk {
        get{ return fifthData;}
        set{ this.fifthData = value;}
    }
    public int rjevskLength{get{return fifthLength;}set{fifthLength = value;}}

    private pwwexb () {}
    internal pwwexb(pwweld trans){jerk = trans;}
}
}
