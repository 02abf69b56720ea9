/*
 * Inserts typed slides (questions, feedback points, games, tool and video slides) into a
 * PowerPoint presentation and keeps a fixed, named design with seven custom layouts available for
 * them. Every Insert method first gets that design from GetSisDesign, which reuses it, tops it up
 * or builds it from scratch depending on what DesignIndex finds. Each new slide gets a TYPE tag
 * and a SlideModel, and feedback slides also record the slide ID of their question. Slide events
 * are stopped before the insertion and restarted only after the slide count has reached its
 * expected value, and then the slide is selected and a new undo entry is started.
 */
using Alchemy.Localization;
using Microsoft.Office.Core;
using Microsoft.Office.Interop.PowerPoint;
using SeltaBex.Constants;
using System;
using System.Threading;

namespace SeltaBex.SlideControl
{
    public class SlideSpawn : ISlideSpawn
    {
        /// <summary>
        /// Optional; when it is null, StartSlideEvents and StopSlideEvents do nothing, so slides
        /// are inserted without touching slide events.
        /// </summary>
        ISlideEvents _slideEvents;
        /// <summary>
        /// Static, so it is shared by every instance; ReplaceQuestion reads it and does nothing
        /// while it is null.
        /// </summary>
        public static Application powerPointApp;
        public SlideSpawn(ISlideEvents slideEvents = null)
        {
            _slideEvents = slideEvents;
        }

        /// <summary>
        /// Acts only when exactly one slide is selected in the active window; with no window, no
        /// selection or several selected slides, the call returns without any change.
        /// </summary>
        public void ReplaceQuestion(Layout layout)
        {
            if (powerPointApp != null &&
                powerPointApp.ActiveWindow != null &&
                powerPointApp.ActiveWindow.Selection != null &&
                powerPointApp.ActiveWindow.Selection.SlideRange != null &&
                powerPointApp.ActiveWindow.Selection.SlideRange.Count == 1)
            {
                // Calling GetSisDesign here may add or extend the design before the layout is
                // looked up, so the target layout exists even in a presentation that never had the
                // design.
                powerPointApp.ActiveWindow.Selection.SlideRange[1].CustomLayout = GetSisDesign(powerPointApp.ActivePresentation).SlideMaster.CustomLayouts[layout];

                // The rating-scale layout keeps its title, which holds the translated initial
                // text; every other layout has its title shape deleted from the slide.
                if (layout != Layout.Blank_RSNG)
                {
                    powerPointApp.ActiveWindow.Selection.SlideRange[1].Shapes.Title.Delete();
                }
            }
        }

        /// <summary>
        /// Equals the number of layouts the -1 branch of GetSisDesign creates, so a design built
        /// there is reported as complete (0) on the next DesignIndex call.
        /// </summary>
        private static int CustomLayoutsRequiredCount = 7;

        /// <summary>
        /// Returns the fixed-name design, first repairing or creating it as needed, so any later
        /// lookup of CustomLayouts[layout] finds all seven layouts. Because it can change the
        /// presentation, every insert calls it again rather than caching the result.
        /// </summary>
        public Design GetSisDesign(Presentation pres)
        {
            Design des = null;
            var index = DesignIndex("Alchemy", pres);
            switch (index)
            {
                // The design already has all seven layouts and is returned as it is.
                case 0:
                    des = pres.Designs["Alchemy"];
                    break;
                // The design exists but has fewer than seven layouts. Only positions 5 to 7 are
                // added, so layouts 1 to 4 are expected to be present already. For example, a
                // design holding four layouts gains three and reaches seven, and the next call
                // takes case 0.
                case 1:
                    {
                        des = pres.Designs["Alchemy"];
                        // Each block adds a layout at a fixed position and then configures it
                        // through the Layout value that indexes the collection.
                        des.SlideMaster.CustomLayouts.Add(5);
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].Name = Layout.Blank_RSNG.Value();
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].Shapes.Title.Visible = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].Preserved = MsoTriState.msoTrue;
                        // The title is hidden on the layout but still holds the translated text;
                        // InsertQ makes it visible on slides built from this layout.
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].Shapes.Title.TextFrame.TextRange.Text = Translations.GetText("RatingScaleInitialSlideText");

                        des.SlideMaster.CustomLayouts.Add(6);
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Name = Layout.TrueFalse.Value();
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Shapes.Title.Visible = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Preserved = MsoTriState.msoTrue;
                        // In this branch the picture placeholders have a fixed size of 800 by 600,
                        // unlike the -1 branch, which uses the presentation's slide size.
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, 800, 600);
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, 800, 600);
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, 800, 600);
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Preserved = MsoTriState.msoTrue;

                        des.SlideMaster.CustomLayouts.Add(7);
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Name = Layout.YesNo.Value();
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Shapes.Title.Visible = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.YesNo].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Preserved = MsoTriState.msoTrue;
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, 800, 600);
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, 800, 600);
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, 800, 600);
                        des.SlideMaster.CustomLayouts[Layout.YesNo].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Preserved = MsoTriState.msoTrue;
                        break;
                    }
                // No usable design was found, so a new one is appended after the existing designs
                // and rebuilt from nothing.
                case -1:
                    {
                        des = pres.Designs.Add("Alchemy", pres.Designs.Count + 1);
                        // Index 1 is deleted repeatedly because the collection shifts down after
                        // each deletion; this empties the new master of its default layouts before
                        // the seven custom ones are added in order.
                        while (des.SlideMaster.CustomLayouts.Count > 0)
                        {
                            des.SlideMaster.CustomLayouts[1].Delete();
                        }

                        // The master's own shapes are also removed with the same index-1 pattern,
                        // so nothing from the default master shows through on the layouts.
                        while (des.SlideMaster.Shapes.Count > 0)
                        {
                            des.SlideMaster.Shapes[1].Delete();
                        }

                        var pagew = pres.SlideMaster.Width;
                        var pageh = pres.SlideMaster.Height;
                        des.SlideMaster.CustomLayouts.Add(1);
                        des.SlideMaster.CustomLayouts[Layout.Blank].Name = Layout.Blank.Value();
                        des.SlideMaster.CustomLayouts[Layout.Blank].Shapes.Title.Visible = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.Blank].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.Blank].Preserved = MsoTriState.msoTrue;

                        des.SlideMaster.CustomLayouts.Add(2);
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].Name = Layout.QC01v2ppt.Value();
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].Shapes.Title.Visible = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].Preserved = MsoTriState.msoTrue;
                        // Five full-slide picture placeholders are stacked at the origin, each the
                        // size of the presentation's slide.
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.QC01v2ppt].Preserved = MsoTriState.msoTrue;

                        des.SlideMaster.CustomLayouts.Add(3);
                        des.SlideMaster.CustomLayouts[Layout.VTool].Name = Layout.VTool.Value();
                        des.SlideMaster.CustomLayouts[Layout.VTool].Shapes.Title.Visible = MsoTriState.msoFalse;
                        // This layout takes a single media-clip placeholder covering the whole
                        // slide.
                        des.SlideMaster.CustomLayouts[Layout.VTool].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderMediaClip, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.VTool].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.VTool].Preserved = MsoTriState.msoTrue;

                        des.SlideMaster.CustomLayouts.Add(4);
                        des.SlideMaster.CustomLayouts[Layout.Game].Name = Layout.Game.Value();
                        des.SlideMaster.CustomLayouts[Layout.Game].Shapes.Title.Visible = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.Game].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.Game].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.Game].Preserved = MsoTriState.msoTrue;

                        des.SlideMaster.CustomLayouts.Add(5);
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].Name = Layout.Blank_RSNG.Value();
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].Shapes.Title.Visible = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].Preserved = MsoTriState.msoTrue;
                        des.SlideMaster.CustomLayouts[Layout.Blank_RSNG].Shapes.Title.TextFrame.TextRange.Text = Translations.GetText("RatingScaleInitialSlideText");

                        des.SlideMaster.CustomLayouts.Add(6);
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Name = Layout.TrueFalse.Value();
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Shapes.Title.Visible = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Preserved = MsoTriState.msoTrue;
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.TrueFalse].Preserved = MsoTriState.msoTrue;

                        des.SlideMaster.CustomLayouts.Add(7);
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Name = Layout.YesNo.Value();
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Shapes.Title.Visible = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.YesNo].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Preserved = MsoTriState.msoTrue;
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Shapes.AddPlaceholder(PpPlaceholderType.ppPlaceholderPicture, 0, 0, pres.PageSetup.SlideWidth, pres.PageSetup.SlideHeight);
                        des.SlideMaster.CustomLayouts[Layout.YesNo].FollowMasterBackground = MsoTriState.msoFalse;
                        des.SlideMaster.CustomLayouts[Layout.YesNo].Preserved = MsoTriState.msoTrue;
                        // After this branch the master holds exactly seven layouts, matching
                        // CustomLayoutsRequiredCount.
                        break;
                    }
            }
            return des;
        }

        /// <summary>
        /// Returns 0 for a complete design, 1 for one with too few layouts and -1 when none is
        /// usable. The name comparison ignores case by upper-casing both sides. Designs is 1-based,
        /// hence the loop from 1 to Count inclusive.
        /// </summary>
        private int DesignIndex(string name, Presentation pres)
        {
            for (var i = 1; i <= pres.Designs.Count; i++)
            {
                if (pres.Designs[i].Name.ToUpper() == name.ToUpper())
                {
                    // A matching design with more than seven layouts meets neither test and is
                    // passed over; if no other design matches, the result is -1 and GetSisDesign
                    // adds a new design.
                    if (pres.Designs[i].SlideMaster.CustomLayouts.Count == CustomLayoutsRequiredCount)
                    {
                        return 0;
                    }
                    else if (pres.Designs[i].SlideMaster.CustomLayouts.Count < CustomLayoutsRequiredCount)
                    {
                        return 1;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Inserts a question slide after the given slide, or as the first slide when slide is null
        /// (see SlideIndex).
        /// </summary>
        public Slide InsertQ(Presentation pres, Slide slide = null, Layout layout = Layout.QC01v2ppt)
        {
            StopSlideEvents();

            // The count is taken before AddSlide so the wait loop below can confirm that exactly
            // one slide was added.
            var expectedSlideCount = pres.Slides.Count + 1;
            var slide1 = pres.Slides.AddSlide(SlideIndex(slide), GetSisDesign(pres).SlideMaster.CustomLayouts[layout]);
            // Only the rating-scale layout shows its title on the slide; every other layout keeps
            // the title hidden.
            if (layout == Layout.Blank_RSNG)
            {
                slide1.Shapes.Title.Visible = MsoTriState.msoCTrue;
            }
            else
            {
                slide1.Shapes.Title.Visible = MsoTriState.msoFalse;
            }

            slide1.Tags.Add("TYPE", "Question");
            var json = new SlideModel(slide1, "Question");
            // The model is written before events restart, so the slide already carries its data
            // when event handling resumes.
            json.WriteJsonData();
            while (pres.Slides.Count != expectedSlideCount) Thread.Sleep(100);
            // Events are restarted only after the wait loop has seen the new slide counted; the
            // loop polls every 100 ms and keeps waiting until the count matches.
            StartSlideEvents();

            slide1.Select();
            // A new undo entry is started unless the application version string is exactly "12.0".
            if (pres.Application.Version != "12.0")
            {
                pres.Application.StartNewUndoEntry();
            }

            Thread.Sleep(300);
            return slide1;
        }

        /// <summary>
        /// Inserts a feedback point and a feedback question after the given question slide. For a
        /// question at index 3, the FBPoint slide goes to 4 and the FBQuestion slide to 5, so the
        /// expected count grows by two.
        /// </summary>
        public Slide InsertFbq(Presentation pres, Slide slide, Layout layout = Layout.QC01v2ppt)
        {
            StopSlideEvents();

            var expectedSlideCount = pres.Slides.Count + 2;
            // Passing false makes InsertFb1 skip its own event handling, waiting, selection and
            // undo entry; this method does all of them once for both slides.
            var slfb1 = InsertFb1(pres, slide, false, layout);
            // The position is taken from the inserted feedback point, so the feedback question
            // lands directly after it.
            var slfb1index = slfb1.SlideIndex + 1;
            // The question's slide ID is stored in the new slide's model as QSlideId, linking the
            // feedback question back to its question.
            var qslideid = slide.SlideID;
            var slide2 = pres.Slides.AddSlide(slfb1index, GetSisDesign(pres).SlideMaster.CustomLayouts[layout]);
            slide2.Tags.Add("TYPE", "FBQuestion");
            var json = new SlideModel(slide2, "FBQuestion") { QSlideId = qslideid };
            slide2.Shapes.Title.Visible = MsoTriState.msoFalse;
            while (pres.Slides.Count != expectedSlideCount) Thread.Sleep(100);

            StartSlideEvents();

            slide2.Select();
            Thread.Sleep(300);

            if (pres.Application.Version != "12.0")
            {
                pres.Application.StartNewUndoEntry();
            }

            // The question slide is reopened with the type "null", marked FBQ and its FB1Cnt
            // incremented, then written back after both slides exist.
            var qjson = new SlideModel(slide, "null") { FBQ = true };
            qjson.FB1Cnt++;
            qjson.WriteJsonData();

            return slide2;
        }

        /// <summary>
        /// Inserts a feedback point directly after the given slide and links it to the question
        /// whose slide ID SlideItem reads from that slide. With select false the caller must handle
        /// events, waiting, selection and the undo entry itself, as InsertFbq does.
        /// </summary>
        public Slide InsertFb1(Presentation pres, Slide slide, bool select = true, Layout layout = Layout.QC01v2ppt)
        {
            if (select)
            {
                StopSlideEvents();
            }

            // QSlideId comes from the slide passed in, so it may be the question itself or a slide
            // already linked to a question.
            var sd = new SlideItem(slide);
            var expectedSlideCount = pres.Slides.Count + 1;
            var slide2 = pres.Slides.AddSlide(slide.SlideIndex + 1, GetSisDesign(pres).SlideMaster.CustomLayouts[layout]);
            slide2.Shapes.Title.Visible = MsoTriState.msoFalse;
            slide2.Tags.Add("TYPE", "FBPoint");
            var json = new SlideModel(slide2, "FBPoint") { QSlideId = sd.QSlideId };
            if (select)
            {
                // The question slide is looked up by its stored slide ID rather than its position,
                // so the lookup still works after slides have shifted.
                var qjson = new SlideModel(pres.Slides.FindBySlideID(sd.QSlideId), "null");
                qjson.FB1Cnt++;
                while (pres.Slides.Count != expectedSlideCount) Thread.Sleep(100);
            }

            if (select)
            {
                StartSlideEvents();
                slide2.Select();
                if (pres.Application.Version != "12.0")
                {
                    pres.Application.StartNewUndoEntry();
                }

                Thread.Sleep(300);
            }

            return slide2;
        }

        /// <summary>
        /// Inserts a second-level feedback slide tagged FBPoint2 directly after the given slide,
        /// links it to the same question and increments that question's FB2Cnt.
        /// </summary>
        public Slide InsertFb2(Presentation pres, Slide slide, Layout layout = Layout.QC01v2ppt)
        {
            StopSlideEvents();

            var expectedSlideCount = pres.Slides.Count + 1;
            var slfbindex = slide.SlideIndex + 1;
            var qsd = new SlideItem(slide);
            var slide2 = pres.Slides.AddSlide(slfbindex, GetSisDesign(pres).SlideMaster.CustomLayouts[layout]);
            slide2.Shapes.Title.Visible = MsoTriState.msoFalse;
            slide2.Tags.Add("TYPE", "FBPoint2");
            var json = new SlideModel(slide2, "FBPoint2") { QSlideId = qsd.QSlideId };
            var qjson = new SlideModel(pres.Slides.FindBySlideID(qsd.QSlideId), "null");
            qjson.FB2Cnt++;
            while (pres.Slides.Count != expectedSlideCount) Thread.Sleep(100);
            StartSlideEvents();
            slide2.Select();
            if (pres.Application.Version != "12.0")
            {
                pres.Application.StartNewUndoEntry();
            }

            Thread.Sleep(300);
            return slide2;
        }

        /// <summary>
        /// Always appends a game slide at the end of the presentation.
        /// </summary>
        public Slide InsertG(Presentation pres, Layout layout = Layout.QC01v2ppt)
        {
            StopSlideEvents();

            var expectedSlideCount = pres.Slides.Count + 1;
            // The expected count doubles as the insert position: with 10 slides the new slide goes
            // to index 11, the last place.
            var slide1 = pres.Slides.AddSlide(expectedSlideCount, GetSisDesign(pres).SlideMaster.CustomLayouts[layout]);
            slide1.Tags.Add("TYPE", "Game");
            slide1.Shapes.Title.Visible = MsoTriState.msoFalse;
            var json = new SlideModel(slide1, "Game");
            json.WriteJsonData();
            while (pres.Slides.Count != expectedSlideCount) Thread.Sleep(100);
            StartSlideEvents();
            slide1.Select();
            if (pres.Application.Version != "12.0")
            {
                pres.Application.StartNewUndoEntry();
            }

            Thread.Sleep(300);
            return slide1;
        }

        /// <summary>
        /// With the default Tool layout, the slide uses the second custom layout of the
        /// presentation's own slide master instead of the fixed design; any other layout comes from
        /// GetSisDesign.
        /// </summary>
        public Slide InsertT(Presentation pres, Slide slide = null, Layout layout = Layout.Tool)
        {
            StopSlideEvents();

            var expectedSlideCount = pres.Slides.Count + 1;
            var l = layout == Layout.Tool ? pres.SlideMaster.CustomLayouts[2] : GetSisDesign(pres).SlideMaster.CustomLayouts[layout];

            // Unlike the other inserts, this method leaves the title's visibility as the chosen
            // layout sets it.
            var slide1 = pres.Slides.AddSlide(SlideIndex(slide), l);
            slide1.Tags.Add("TYPE", "Point");
            var json = new SlideModel(slide1, "Point");
            json.WriteJsonData();
            while (pres.Slides.Count != expectedSlideCount) Thread.Sleep(100);
            StartSlideEvents();

            slide1.Select();
            if (pres.Application.Version != "12.0")
            {
                pres.Application.StartNewUndoEntry();
            }

            Thread.Sleep(300);
            return slide1;
        }

        /// <summary>
        /// Inserts a video slide after the given slide, or first when slide is null, using the
        /// media-clip layout by default.
        /// </summary>
        public Slide InsertVt(Presentation pres, Slide slide = null, Layout layout = Layout.VTool)
        {
            StopSlideEvents();

            var expectedSlideCount = pres.Slides.Count + 1;
            var slide1 = pres.Slides.AddSlide(SlideIndex(slide), GetSisDesign(pres).SlideMaster.CustomLayouts[layout]);
            slide1.Tags.Add("TYPE", "Video");
            var json = new SlideModel(slide1, "Video");
            json.WriteJsonData();

            // The title is hidden after the model has been written, but still before the wait loop
            // and before events restart.
            slide1.Shapes.Title.Visible = MsoTriState.msoFalse;
            while (pres.Slides.Count != expectedSlideCount) Thread.Sleep(100);
            StartSlideEvents();

            slide1.Select();
            if (pres.Application.Version != "12.0")
            {
                pres.Application.StartNewUndoEntry();
            }

            Thread.Sleep(300);
            return slide1;
        }

        private void StartSlideEvents()
        {
            if (_slideEvents != null)
            {
                // Events restart with the add cache context, which every insert path uses once its
                // new slides are counted.
                _slideEvents.Start(SlideEvents.BuildCacheContext.add);
            }
        }

        private void StopSlideEvents()
        {
            if (_slideEvents != null)
            {
                _slideEvents.Stop();
            }
        }

        /// <summary>
        /// Converts an anchor slide into the 1-based insert position just after it; null puts the
        /// new slide first. For example, an anchor at index 4 gives position 5.
        /// </summary>
        private int SlideIndex(Slide slide)
        {
            if (slide == null)
            {
                return 1;
            }

            return slide.SlideIndex + 1;
        }
    }
}
