/*
 * Holds a fixed trio of source, control and metadata objects. CreateResult hands the engine to the
 * metadata object, which builds the result.
 */
namespace IronPdf.Extensions
{
    sealed class ControlBinding
    {
        readonly vswowv source;
        readonly vswowp control;
        readonly vswoyc metadata;

        internal ControlBinding(vswowv source, vswowp control, vswoyc metadata)
        {
            this.source = source;
            this.control = control;
            this.metadata = metadata;
        }

        /// <summary>
        /// The binding adds no logic of its own. Each call gives its engine to metadata.xntixz and
        /// returns that value unchanged.
        /// </summary>
        internal vswoxa CreateResult(vswoyo engine)
        {
            return metadata.xntixz(engine);
        }

        internal vswowv Source { get { return source; } }
        internal vswowp Control { get { return control; } }
    }
}
