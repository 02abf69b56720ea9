/*
 * Holds the Chrome render options, native rendering options and HTTP login credentials for a
 * renderer and exposes them through read-only properties. The constructor rejects null credentials
 * or render options, Clone builds a new instance from the stored values, and ToString writes all
 * three on one line.
 */
using System;




using System.Linq;


using System.Web;



#pragma warning disable 1591    //Missing XML comment for publicly visible type or member



namespace IronPdf.Extensions

{
    internal class Renderer

    {

        private ChromePdfRenderOptions renderOptions;

        private NativeRenderingOptions nativeRenderingOptions;

        private ChromeHttpLoginCredentials httpLoginCredentials;



        public NativeRenderingOptions NativeOptions

        {

            get { return nativeRenderingOptions; }

        }



        public ChromePdfRenderOptions RenderOptions

        {

            get { return renderOptions; }

        }



        public ChromeHttpLoginCredentials LoginCredentials

        {

            get { return httpLoginCredentials; }

        }

        /// <param name="renderOptions">The print configuration.</param>

        /// <param name="httpLoginCredentials">The HTTP login credentials.</param>

        public Renderer(ChromePdfRenderOptions renderOptions, NativeRenderingOptions nativeRenderingOptions, ChromeHttpLoginCredentials httpLoginCredentials)

        {

            // Credentials are checked first, so when both arguments are null the exception names
            // httpLoginCredentials.
            if (httpLoginCredentials == null)

                throw new NullReferenceException("httpLoginCredentials");



            if (renderOptions == null)

                throw new NullReferenceException("renderOptions");



            this.renderOptions = renderOptions;

            // Not null-checked, so NativeOptions may be null.
            this.nativeRenderingOptions = nativeRenderingOptions;

            this.httpLoginCredentials = httpLoginCredentials;

        }



        public object Clone()

        {

            // Passes the stored values back through the constructor, which repeats its null
            // checks.
            return new Renderer(RenderOptions, NativeOptions, LoginCredentials);

        }



        public override string ToString()

        {

            System.Text.StringBuilder builder = new System.Text.StringBuilder();

            builder.Append("IronPdf.Renderer @");



            // Each value goes through its own ToString; StringBuilder appends nothing for a null
            // one, such as missing native options.
            builder.Append(" PrintOptions: ").Append(RenderOptions).Append("; ");

            builder.Append(" NativeRenderingOptions: ").Append(NativeOptions).Append("; ");

            builder.Append(" HttpLoginCredentials: ").Append(LoginCredentials).Append(";");



            return builder.ToString();

        }

    }

}
