using System;
using System.IO;
using System.IO.Packaging;
using System.Text;
using PPTXexporter;
using Xunit;

namespace Tests.PPTXexporterTests
{
    /// <summary>
    /// xUnit runs the tests of one collection one after another; the OneDrive test below changes a
    /// process-wide environment variable.
    /// </summary>
    [Collection("Environment")]
    public class PptxMediaTests
    {
        /// <summary>
        /// Ends in a slash so relationship types are built by appending a name. The slide's r
        /// namespace trims the slash off.
        /// </summary>
        const string Rels = "http://schemas.openxmlformats.org/officeDocument/2006/relationships/";
        /// <summary>
        /// Relationship type behind a p14:media link. Only a 12.x deck's video uses Rels + "video"
        /// instead.
        /// </summary>
        const string Media = "http://schemas.microsoft.com/office/2007/relationships/media";

        /// <summary>
        /// The tests compare each extracted file with these arrays byte for byte.
        /// </summary>
        static readonly byte[] Png = { 0x89, 0x50, 0x4E, 0x47, 1, 2, 3 };
        static readonly byte[] Mp3 = { 0x49, 0x44, 0x33, 4, 5, 6 };
        static readonly byte[] Mp4 = { 0, 0, 0, 0x18, 0x66, 0x74, 0x79, 0x70 };

        /// <summary>
        /// A p:pic shape whose blip always points at rImg. A non-null media id adds a p14:media
        /// link in an extLst, and null gives a plain picture. The doubled braces in the
        /// interpolated string come out as single braces.
        /// </summary>
        static string Pic(int id, string name, string media) =>
            $"<p:pic><p:nvPicPr><p:cNvPr id=\"{id}\" name=\"{name}\"/><p:cNvPicPr/><p:nvPr>" +
            (media == null ? "" : $"<p:extLst><p:ext uri=\"{{DAA4B4D4-6D71-4841-9C94-3DE7FCFB9230}}\"><p14:media r:embed=\"{media}\"/></p:ext></p:extLst>") +
            "</p:nvPr></p:nvPicPr><p:blipFill><a:blip r:embed=\"rImg\"/></p:blipFill><p:spPr/></p:pic>";

        static void Add(Package package, string uri, string type, byte[] data)
        {
            // Disposing the stream before the package closes makes sure the data is in the part.
            using (var s = package.CreatePart(new Uri(uri, UriKind.Relative), type).GetStream()) s.Write(data, 0, data.Length);
        }

        /// <summary>A one-slide deck: a picture, an audio and a video shape (each with a poster image).</summary>
        static string MakeDeck(string path, string appVersion = "16.0000")
        {
            // A 12.0 (PowerPoint 2007) deck links its video through a:videoFile and a video relationship.
            var v12 = appVersion.StartsWith("12.");
            // NewFolder only names a folder, so it has to be created before Package.Open can make
            // the file there.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The content types and relationships are written when the package is disposed, so the
            // path is returned only after that.
            using (var package = Package.Open(path, FileMode.Create))
            {
                // The AppVersion written here is what MakeDeck checks for the 12.x layout.
                Add(package, "/docProps/app.xml", "application/vnd.openxmlformats-officedocument.extended-properties+xml",
                    Encoding.UTF8.GetBytes("<Properties xmlns=\"http://schemas.openxmlformats.org/officeDocument/2006/extended-properties\"><AppVersion>" + appVersion + "</AppVersion></Properties>"));
                Add(package, "/ppt/presentation.xml", "application/vnd.openxmlformats-officedocument.presentationml.presentation.main+xml",
                    Encoding.UTF8.GetBytes("<p:presentation xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\"/>"));
                // For a 12.x deck the clip gets no p14:media. An a:videoFile r:link is put first
                // inside its nvPr instead.
                Add(package, "/ppt/slides/slide1.xml", "application/vnd.openxmlformats-officedocument.presentationml.slide+xml",
                    Encoding.UTF8.GetBytes("<p:sld xmlns:a=\"http://schemas.openxmlformats.org/drawingml/2006/main\" xmlns:r=\"" + Rels.TrimEnd('/') +
                        "\" xmlns:p=\"http://schemas.openxmlformats.org/presentationml/2006/main\" xmlns:p14=\"http://schemas.microsoft.com/office/powerpoint/2010/main\"><p:cSld><p:spTree>" +
                        Pic(2, "Picture 1", null) + Pic(3, "Narration", "rAud") + (v12 ? Pic(4, "Clip", null).Replace("<p:nvPr>", "<p:nvPr><a:videoFile r:link=\"rVid\"/>") : Pic(4, "Clip", "rVid")) + "</p:spTree></p:cSld></p:sld>"));
                Add(package, "/ppt/media/image1.png", "image/png", Png);
                Add(package, "/ppt/media/media1.mp3", "audio/mpeg", Mp3);
                Add(package, "/ppt/media/media2.mp4", "video/mp4", Mp4);

                package.CreateRelationship(new Uri("ppt/presentation.xml", UriKind.Relative), TargetMode.Internal, Rels + "officeDocument");
                package.CreateRelationship(new Uri("docProps/app.xml", UriKind.Relative), TargetMode.Internal, Rels + "extended-properties");
                // Presentation and slide relationships are made on their parts, so targets are
                // relative to each part's folder.
                var presentation = package.GetPart(new Uri("/ppt/presentation.xml", UriKind.Relative));
                presentation.CreateRelationship(new Uri("slides/slide1.xml", UriKind.Relative), TargetMode.Internal, Rels + "slide");
                var slide = package.GetPart(new Uri("/ppt/slides/slide1.xml", UriKind.Relative));
                // The ids rImg, rAud and rVid must match the r:embed and r:link values written
                // into the slide XML.
                slide.CreateRelationship(new Uri("../media/image1.png", UriKind.Relative), TargetMode.Internal, Rels + "image", "rImg");
                slide.CreateRelationship(new Uri("../media/media1.mp3", UriKind.Relative), TargetMode.Internal, Media, "rAud");
                slide.CreateRelationship(new Uri("../media/media2.mp4", UriKind.Relative), TargetMode.Internal, v12 ? Rels + "video" : Media, "rVid");
            }
            return path;
        }

        /// <summary>
        /// A random name, not yet created, so no two decks or output folders collide.
        /// </summary>
        static string NewFolder() => Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        [Fact]
        public void ExtractsEachShapesMedia_AndAShapeWithoutMediaGivesNull()
        {
            var deck = MakeDeck(Path.Combine(NewFolder(), "deck.pptx"));
            var outPath = NewFolder();
            var media = new PptxMedia(deck);

            var picture = media.GetPic(1, outPath, "Picture 1");
            var audio = media.GetAudio(1, outPath, "Narration");
            var video = media.GetVideo(1, outPath, "Clip");

            Assert.Equal(Png, File.ReadAllBytes(picture));
            Assert.Equal(Mp3, File.ReadAllBytes(audio));
            Assert.Equal(Mp4, File.ReadAllBytes(video));
            // The extracted file keeps the part's path under the output folder:
            // /ppt/media/media2.mp4 becomes outPath/ppt/media/media2.mp4.
            Assert.Equal(Path.Combine(outPath, "ppt", "media", "media2.mp4"), video);
            // A shape without media gives the string "null", not a null reference.
            Assert.Equal("null", media.GetVideo(1, outPath, "Picture 1"));
            // The deck has one slide, so slide 2 also gives "null".
            Assert.Equal("null", media.GetPic(2, outPath, "Picture 1"));
        }

        [Fact]
        public void VideoOfAVersion12DeckIsFoundThroughItsVideoFileLink()
        {
            var deck = MakeDeck(Path.Combine(NewFolder(), "deck.pptx"), "12.0000");
            Assert.Equal(Mp4, File.ReadAllBytes(new PptxMedia(deck).GetVideo(1, NewFolder(), "Clip")));
        }

        [Fact]
        public void DeckAtAOneDriveAddressIsReadFromItsSyncedCopy()
        {
            var oneDrive = NewFolder();
            MakeDeck(Path.Combine(oneDrive, "Decks", "synced deck.pptx"));
            // The test expects the URL's first path segment to be dropped and the rest, with %20
            // as a space, to be found under this folder.
            Environment.SetEnvironmentVariable("OneDriveConsumer", oneDrive);
            try
            {
                var media = new PptxMedia("https://d.docs.live.net/4f2a9c/Decks/synced%20deck.pptx");
                Assert.Equal(Mp3, File.ReadAllBytes(media.GetAudio(1, NewFolder(), "Narration")));
            }
            finally
            {
                // Setting null removes the variable again, even when an assert fails.
                Environment.SetEnvironmentVariable("OneDriveConsumer", null);
            }
        }
    }
}
