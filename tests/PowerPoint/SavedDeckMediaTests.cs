using System;
using System.IO;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using PowerPointStandIn;
using PPTXexporter;
using Xunit;

namespace Tests.PowerPoint
{
    /// <summary>
    /// 006's job on a deck as PowerPoint saves it: the export reads each shape's picture, sound or
    /// clip back out of the saved copy by the slide's position and the shape's name.
    /// </summary>
    public class SavedDeckMediaTests
    {
        static string NewFolder() => Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;

        static string WriteFile(string folder, string name, byte[] data)
        {
            var path = Path.Combine(folder, name);
            File.WriteAllBytes(path, data);
            return path;
        }

        [Fact]
        public void MediaOfASavedCopyIsReadBackForTheSlidesPositionAfterMoves()
        {
            var folder = NewFolder();
            var png = WriteFile(folder, "pic.png", Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg=="));
            var wav = WriteFile(folder, "voice.wav", new byte[] { 0x52, 0x49, 0x46, 0x46, 1, 2, 3, 4 });
            var mp4 = WriteFile(folder, "clip.mp4", new byte[] { 0, 0, 0, 0x18, 0x66, 0x74, 0x79, 0x70 });
            Application app = new PowerPointApplication();
            var pres = app.Presentations.Add();
            var first = pres.Slides.AddSlide(1, pres.SlideMaster.CustomLayouts[2]);
            var media = pres.Slides.AddSlide(2, pres.SlideMaster.CustomLayouts[2]);
            var picture = media.Shapes.AddPicture(png, MsoTriState.msoFalse, MsoTriState.msoTrue);
            var sound = media.Shapes.AddMediaObject2(wav, MsoTriState.msoFalse, MsoTriState.msoTrue, 0, 10, 40, 40);
            var clip = media.Shapes.AddMediaObject2(mp4);
            media.MoveTo(1);
            pres.Slides.AddSlide(1, pres.SlideMaster.CustomLayouts[1]);
            first.Delete();

            var copy = Path.Combine(folder, "copy.pptx");
            pres.SaveCopyAs(copy, PpSaveAsFileType.ppSaveAsOpenXMLPresentation);

            Assert.Equal(2, media.SlideIndex);
            var exporter = new PptxMedia(copy);
            var outPath = NewFolder();
            Assert.Equal(File.ReadAllBytes(png), File.ReadAllBytes(exporter.GetPic(media.SlideIndex, outPath, picture.Name)));
            Assert.Equal(File.ReadAllBytes(wav), File.ReadAllBytes(exporter.GetAudio(media.SlideIndex, outPath, sound.Name)));
            Assert.Equal(File.ReadAllBytes(mp4), File.ReadAllBytes(exporter.GetVideo(media.SlideIndex, outPath, clip.Name)));
            Assert.Equal("null", exporter.GetPic(1, outPath, picture.Name));
            Assert.NotEqual(copy, pres.FullName);
        }
    }
}
