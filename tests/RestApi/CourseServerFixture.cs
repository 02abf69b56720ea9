using System;

namespace Tests.RestApiTests
{
    /// <summary>
    /// The course server stand-in (stubs/CourseServer) at COURSE_SERVER_URL, by default
    /// http://127.0.0.1:18006/, with the sample packages of stubs/CourseServer/courses.
    /// </summary>
    public class CourseServerFixture : StandInServer
    {
        public readonly string Url;

        public CourseServerFixture() : this(Environment.GetEnvironmentVariable("COURSE_SERVER_URL") ?? "http://127.0.0.1:18006/")
        {
        }

        private CourseServerFixture(string url) : base("CourseServer", new Uri(url).Host, new Uri(url).Port, "--port " + new Uri(url).Port)
        {
            Url = url;
        }
    }
}
