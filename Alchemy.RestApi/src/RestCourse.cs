using System.Collections.Generic;
using System.Linq;
using System.Net;
using Alchemy.RestApi.Interfaces;
using Alchemy.RestApi.Models;
using RestSharp;

namespace Alchemy.RestApi
{
    public class RestCourse : RestBase
    {
        public RestCourse(string application) : base(application)
        {
        }

        /// <summary>The courses the token's user may edit in a locale given with an underscore, e.g. "en_US"; null when the answer is no list.</summary>
        public bool GetEditableCourses(IRestClient client, IAuthenticationToken token, string locale, out List<ICourse> courses,
            out HttpStatusCode statusCode, out string statusDescription, out IErrorResponse errorResponse)
        {
            var ok = Send(client, token, Method.GET, "api/courses/editable?locale=" + System.Uri.EscapeDataString(locale ?? string.Empty), null,
                out List<Course> data, out statusCode, out statusDescription, out errorResponse);
            courses = data?.Cast<ICourse>().ToList();
            return ok;
        }
    }
}
