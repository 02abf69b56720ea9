/*
 * Lists the ways a new clip region can combine with the existing one; IGraphicsRenderer.SetClip
 * takes it.
 */
namespace IronPdf.Extensions
{
    internal enum ClipCombineMode
    {
        Replace,
        Intersect,
        Union,
        Xor,
        Exclude,
        Complement
    }
}
