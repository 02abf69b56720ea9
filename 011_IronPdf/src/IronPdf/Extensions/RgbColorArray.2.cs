/*
 * Turns red, green and blue integers into a colour component array by masking each channel,
 * dividing it by a constant and wrapping the result.
 */
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;
using IronPdf.Rendering;

namespace IronPdf.Extensions {
    internal sealed class RgbColorArray : dqutma {
        internal RgbColorArray(dqutdm color) : this(color.gmbuau, color.gmbuat, color.gmbuas) {
        }

        internal RgbColorArray(int red, int green, int blue) : base((dqutnv)new dqutnt((red & dquyjj.rdaihh(25)) / dquyjj.rdaihk(16))) {
            // Red goes to the base constructor, so green and blue are added after it in that
            // order.
            xuegba((dqutnv)new dqutnt((green & dquyjj.rdaihh(25)) / dquyjj.rdaihk(16)));
            xuegba((dqutnv)new dqutnt((blue & dquyjj.rdaihh(25)) / dquyjj.rdaihk(16)));
        }
    }
}
