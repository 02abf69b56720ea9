using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using Newtonsoft.Json;
using SeltaBex.Constants;
using System;

namespace SeltaBex.SlideControl
{
    /// <summary>
    /// Wraps one shape and keeps its media context, locale and hidden flag as JSON in the shape's
    /// "JSON" tag, so the values travel with the presentation.
    /// </summary>
    public class ShapeData
    {
        /// <summary>
        /// Pointer to a shape
        /// </summary>
        private readonly Shape _shape;
        /// <summary>
        /// Indicate whether a shape is always hidden
        /// </summary>
        private bool _isHidden;
        /// <summary>
        /// Media context such as question/answer
        /// </summary>
        public string MediaContext 
        { 
            get 
            { 
                return _mediaContext; 
            } 
            set 
            { 
                _mediaContext = value;
                // Every setter writes straight back to the tag, so setting several properties in a
                // row writes several times; WriteJson skips the write when the JSON is unchanged.
                WriteJson();
            } 
        }
        /// <summary>
        /// Media language
        /// </summary>
        public char LocaleContext
        {
            get 
            { 
                return _localeContext;
            }
            set 
            { 
                _localeContext = value;
                WriteJson();
            }
        }
        public bool IsHidden
        {
            get 
            {
                return _isHidden; 
            }
            set 
            {
                _isHidden = value;
                WriteJson(); 
            } 
        }
        /// <summary>
        /// "null" is a real string that marks a shape with no context assigned yet; ShowHide leaves
        /// such shapes alone and SetContext will overwrite them without force.
        /// </summary>
        private string _mediaContext = "null";
        private char _localeContext = 'A';

        /// <summary>
        /// Instantiate a new ShapeData object
        /// </summary>
        /// <param name="shape"></param>
        public ShapeData(Shape shape)
        {
            _shape = shape;
            // Runs after _shape is set because the property setters called while populating write
            // back through _shape.
            GetShapeData(shape);
        }

        /// <summary>
        /// Get json data from a shape
        /// </summary>
        /// <param name="shape"></param>
        public ShapeData GetShapeData(Shape shape)
        {
            // An absent tag reads as an empty string, which sends the shape down the legacy path
            // below.
            var json = shape.Tags["JSON"];
            if (string.IsNullOrWhiteSpace(json))
            {
                var contextTag = shape.Tags["NAME"];
                // The older format kept only the media context in a "NAME" tag; the locale keeps
                // its default 'A'.
                if (!string.IsNullOrWhiteSpace(contextTag)) //found legacy data
                {
                    MediaContext = contextTag;
                }
            }
            else
            {
                // PopulateObject goes through the public setters, so loading also writes the JSON
                // back, although the unchanged-string check usually skips the tag write.
                JsonConvert.PopulateObject(json, this);
            }

            return this;
        }

        /// <summary>
        /// Control hide/show based on own data and the given parameters
        /// </summary>
        /// <param name="mediaContext">media context</param>
        /// <param name="localeContext">local context</param>
        public void ShowHide(string mediaContext, char localeContext) //throw(ComException)
        {
            // Every shape handled here is sent to the back, including hidden and context-less
            // ones, because this runs before the early return.
            _shape.ZOrder(MsoZOrderCmd.msoSendToBack);
            // Always-hidden shapes and shapes without context keep whatever visibility they
            // already have.
            if (_isHidden || MediaContext == "null") return;

            Action<bool> Show = delegate(bool show)
            {
                if (show)
                {
                    _shape.Visible = MsoTriState.msoTrue;
                }
                else
                {
                    _shape.Visible = MsoTriState.msoFalse;
                }
            };

            // Media shapes match on language only, so a video or sound for the current language
            // stays visible across question and answer contexts.
            if (_shape.Type == MsoShapeType.msoMedia)
            {
                Show(localeContext == _localeContext);
            }
            else if ((mediaContext == "Question" || mediaContext == "FBQuestion") || (mediaContext == "Answer1" || mediaContext == "Answer2" || mediaContext == "Answer3" || mediaContext == "Answer4"))
            {
                // In the question and answer contexts a shape must match both context and
                // language, so only that part's shapes show.
                Show((mediaContext == MediaContext && localeContext == _localeContext));
            }
            else
            {
                // Any other context, such as "Solution", shows every shape of the current language
                // whatever its own context.
                Show(localeContext == _localeContext);
            }
        }

        /// <summary>
        /// Configure the context and locale context of a shape
        /// </summary>
        /// <param name="mC">media context</param>
        /// <param name="lC">locale context</param>
        /// <param name="force">Whether or not to replace existing context</param>
        public void SetContext(string mC, char lC, bool force = false)
        {
            // Without force, only a shape that has no context yet is claimed, so a context
            // assigned earlier is not overwritten.
            if (force || MediaContext == "null")
            {
                MediaContext = mC;
                LocaleContext = lC;
                // The two setters above already wrote the JSON, so this write normally finds the
                // tag unchanged.
                WriteJson();
            }
        }

        /// <summary>
        /// Write changes made to this object, serialized as json, to the shape tags
        /// </summary>
        private void WriteJson()
        {
            // Guards the serialization that the setters trigger while a shape is being set up.
            if (_shape != null && _shape.Tags != null)
            {
                var json = JsonConvert.SerializeObject(this, Formatting.None);
                // Skipping identical JSON avoids rewriting the tag, and with it marking the
                // document as changed, on every property set.
                if (!json.Equals(_shape.Tags["JSON"]))
                {
                    // Tags.Add replaces the value when the tag name already exists.
                    _shape.Tags.Add("JSON", json);
                }
            }
        }

        /// <summary>
        /// Enumerate media types in a slide
        /// </summary>
        /// <param name="shape"></param>
        public static ShapeType GetShapeType(Shape shape)
        {
            // A media shape of any other media type falls through to the image and text checks.
            if (shape.Type == MsoShapeType.msoMedia)
            {
                if (shape.MediaType == PpMediaType.ppMediaTypeMovie)
                {
                    return ShapeType.Video;
                }
                if (shape.MediaType == PpMediaType.ppMediaTypeSound)
                {
                    return ShapeType.Audio;
                }
            }
            if (IsImage(shape)) return ShapeType.Image;
            if (shape.Type == MsoShapeType.msoTextBox)
            {
                return ShapeType.Text;
            }
            return ShapeType.Other;
        }

        /// <summary>
        /// Check whether shape is/contains an image object
        /// </summary>
        private static bool IsImage(Shape shape)
        {
            if (shape.Type == MsoShapeType.msoPicture || shape.Type == MsoShapeType.msoLinkedPicture)
            {
                return true;
            }
            else if (shape.Type == MsoShapeType.msoPlaceholder)
            {
                // A placeholder counts as an image only by what it contains, so an empty picture
                // placeholder is not an image.
                return (shape.PlaceholderFormat.ContainedType == MsoShapeType.msoPicture) ||
                        (shape.PlaceholderFormat.ContainedType == MsoShapeType.msoLinkedPicture);
            }
            else
            {
                return HasImageContent(shape);
            }
        }

        /// <summary>
        /// Probes for picture content by reading PictureFormat; shapes without a picture throw on
        /// that read, and the ArgumentException is taken as no image.
        /// </summary>
        public static bool HasImageContent(Shape shape)
        {
            try
            {
                // Only the read matters; the value itself is unused.
                var crop = shape.PictureFormat.CropBottom;
                return true;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

    }
}
