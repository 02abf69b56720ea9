/*
 * Combines two zones into one and reports a single usqjeu value: it takes the first zone's usqjeu
 * and sets its pqlxot from both zones' qgvykp plus fvrizv. Image rendering is refused.
 */
using System;
using System.Web;
using System.Drawing;
using IronPdf.Extensions;
using Microsoft.Win32;
using System.Security;
using System.Net.NetworkInformation;
using System.Management;
using System.Xml.Linq;
using System.Numerics;
using System.Xml.Schema;
using System.ComponentModel.Design;
using System.Runtime.Remoting.Messaging;
using System.Security.Permissions;
using System.Data.SqlClient;
using System.Reflection.Emit;
namespace IronPdf.Extensions
{
    internal sealed class wxezek : wxezee
    {
        protected wxezee firstZone;

        protected wxezee secondZone;

        public wxezek(wxezee first, wxezee second)
        {
            // fvrizv comes from wxfbbf.ohecwt(17) and is added once, between the two zones' qgvykp
            // values.
            fvrizv = wxfbbf.ohecwt(17);
            firstZone = first;
            secondZone = second;
        }

        public override System.Drawing.Image vvwkky(System.Drawing.Color betb, System.Drawing.Color betc)
        {
            // Every call throws, so this zone cannot produce an image with colors.
            throw new System.InvalidOperationException("Can't call GetImageWithColors on SubZone.");
        }

        public override wxeyze usqjeu
        {
            get
            {
                wxeyze result = firstZone.usqjeu;
                // For example, qgvykp values of 10 and 20 with fvrizv of 5 give a pqlxot of 35.
                // Both zones are read again on every get.
                result.pqlxot = result.qgvykp + secondZone.usqjeu.qgvykp + fvrizv;
                return result;
            }
        }
    }
}
