/*
 * Turns a wrapped dqupyn into a dqupxt that holds a name and a byte array. When source.djjfcf is
 * true, Render builds the content and picks a name prefix from the kind of the dqupyd.autmir
 * result. Otherwise a fixed name is used, with bytes taken from dqupxj.uyvhki.
 */
namespace IronPdf.Extensions
{
    sealed class TemplateDocumentSource : dqupxu
    {
        dqupyn source;
        public TemplateDocumentSource(dqupyn source) { this.source = source; }

        public dqupxt moqjdv()
        {
            string name;
            byte[] content;
            if(source.djjfcf)
            {
                string prefix;
                content = Render(source, out prefix);
                // The prefix from Render is joined to a fixed suffix to form the name.
                name = prefix + dquqez.aijqhi(dquyji.rdaihe(77624),dquyjj.rdaihh(1482));
            }
            else
            {
                name = dquqez.aijqhi(dquyji.rdaihe(77661),dquyjj.rdaihh(1483));
                content = dqupxj.uyvhki(source).aflkws();
            }
            return new dqupxt(name, content);
        }

        byte[] Render(dqupyn view, out string prefix)
        {
            dquqeo result = dqupyd.autmir(view);
            dquqcm kind = result.rgxlmz.aowufh;
            if(kind.Equals(dquqen.obrlhp)) { prefix = dquqez.aijqhi(dquyji.rdaihe(77692),dquyjj.rdaihh(1484)); }
            else if(kind.Equals(dquqes.jeekyx) || kind.Equals(dquqeb.wignne)) { prefix = dquqez.aijqhi(dquyji.rdaihe(77674),dquyjj.rdaihh(1485)); }
            else { throw new System.ArgumentException(dquqez.aijqhi(dquyji.rdaihe(77677),dquyjj.rdaihh(1486)) + view.GetType().FullName); }
            return result.rgxlna.aflkwq();
        }
    }
}
