/*
 * Exposes two static jbyyib keys copied from jbyyol's static fields.
 */
namespace IronPdf.Extensions
{
    abstract class BindingKey
    {
        public static readonly jbyyib PrimaryKey = jbyyol.juomxk;
        public static readonly jbyyib SecondaryKey = jbyyol.juomyx;
    }
}
