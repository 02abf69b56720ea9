/*
 * Turns encoded string literals back into text. wuqmqs passes the text and an integer seed to one
 * shared Decryptor. Decryptor XORs each character with bytes of a key read from an embedded
 * resource, whose name wuqmqt builds by decoding another literal.
 */
using System.IO;
using System.Reflection;
namespace IronPdf.Extensions{
internal sealed class mumats{
 private delegate string StringProvider();
 public static string wuqmqs(string text,int seed)
{return Decryptor.Instance.Decrypt(text,seed);
}
 public static string wuqmqt()
{char[]chars=mumfwt.eyypbu("\uEB1B\uEB0B\uEB2D\uEB34",60263).ToCharArray();
// Walks the characters from the last toward the first, XORing each with the same computed mask.
for(int index=chars.Length;(index-=(~mumfwq.eyypbk(2205)>>mumfwq.eyypbk(29)))>=((mumfwq.eyypbk(2206)^mumfwq.eyypbk(2207))+mumfwq.eyypbk(2208)-mumfwq.eyypbk(2209)>>mumfwq.eyypbk(1));)
{chars[index]=((char)(chars[index]^~(-(mumfwq.eyypbk(2202)+mumfwq.eyypbk(2203))^mumfwq.eyypbk(2204))));
}
return new string(chars);
}
private sealed class Decryptor{
 /// <summary>
 /// Declared before Instance, so it is already set when the Instance initializer runs the
 /// constructor that calls it.
 /// </summary>
 private static readonly StringProvider resourceNameProvider=new StringProvider(mumats.wuqmqt);
 public static readonly Decryptor Instance=new Decryptor();
 private byte[]key;
 /// <summary>
 /// An explicit static constructor makes these fields initialize at first use of the class.
 /// </summary>
 static Decryptor(){}
 private Decryptor(){
Stream stream=Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceNameProvider());
int skip;
if(stream!=null){skip=mumfwq.eyypbk(0)>>mumfwq.eyypbk(7)<<mumfwq.eyypbk(29);
}else{skip=(~-(mumfwq.eyypbk(2210)<<mumfwq.eyypbk(1))<<mumfwq.eyypbk(1))+mumfwq.eyypbk(2211)>>mumfwq.eyypbk(35);
}
// The key is created and filled from the resource only when skip is zero; otherwise it stays null.
if(skip==0){key=new byte[~(~(-(~-mumfwq.eyypbk(2212)-mumfwq.eyypbk(2213))+mumfwq.eyypbk(2214))^mumfwq.eyypbk(2215))^mumfwq.eyypbk(2216)];
stream.Read(key,-(~(mumfwq.eyypbk(2217)^mumfwq.eyypbk(2218))>>mumfwq.eyypbk(6)^mumfwq.eyypbk(2219)),key.Length);
}
}
 public string Decrypt(string text,int seed)
{char[]chars=text.ToCharArray();
for(int index=text.Length;(index-=~-(~~-mumfwq.eyypbk(2223)-mumfwq.eyypbk(2224)))>=(-~((mumfwq.eyypbk(2225)^mumfwq.eyypbk(2226))-mumfwq.eyypbk(2227))^mumfwq.eyypbk(2228));)
{chars[index]=((char)(chars[index]^(key[seed&-mumfwq.eyypbk(2220)+mumfwq.eyypbk(2221)-mumfwq.eyypbk(2222)]|seed)));
}
return new string(chars);
}}
}
}
