/*
 * Each construction hands a new MemberInfoGetter to the base MemberInfoGetting.Job constructor.
 */
namespace IronPdf.Extensions
{
    internal sealed class DefaultMemberInfoGettingJob : MemberInfoGetting.Job
    {
        public DefaultMemberInfoGettingJob() : base(new MemberInfoGetter())
        {
        }
    }
}
