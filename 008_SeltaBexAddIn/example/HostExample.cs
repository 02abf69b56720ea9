// Plays PowerPoint's part, and no more, on the PowerPoint and VSTO stand-ins: a new presentation,
// the add-in loaded as PowerPoint loads it (the entry class, its ribbon, Startup, the ribbon's
// Load), then clicks on the ribbon's buttons. Prints the slides and the duration label after each.
using System;
using System.Linq;
using Microsoft.Office.Interop.PowerPoint;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using PowerPointStandIn;

static class HostExample
{
    static void Main(string[] args)
    {
        var app = new PowerPointApplication("16.0");
        var pres = app.Presentations.Add();

        var addIn = (AddInBase)Activator.CreateInstance(Type.GetType("SeltaBexAddIn.ThisAddIn, SeltaBexAddIn", true), new ApplicationFactory(), app);
        var ribbon = addIn.CreateRibbons().Single();
        addIn.OnStartup();
        ribbon.PerformLoad();
        var controls = ribbon.Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Items)
            .SelectMany(c => c is RibbonBox box ? box.Items.AsEnumerable() : new[] { c }).ToList();
        Console.WriteLine("Ribbon tab: " + ribbon.Tabs[0].Label);

        foreach (var name in args.Length > 0 ? args : new[] { "AddSlideButt", "AddVideoButt", "AddQuestionButt", "AddGameshowButt", "PublishButt" })
        {
            var button = controls.OfType<RibbonButton>().Single(b => b.Name == name);
            Console.WriteLine($"Click {name} ({button.Label})");
            try
            {
                button.PerformClick();
            }
            catch (Exception e)
            {
                Console.WriteLine("  stopped: " + e.GetType().Name + ": " + e.Message);
            }
            foreach (Slide slide in pres.Slides)
                Console.WriteLine($"  slide {slide.SlideIndex}: {slide.Tags["TYPE"]}, layout {slide.CustomLayout.Name}");
            Console.WriteLine("  " + controls.OfType<RibbonLabel>().Single(l => l.Name == "estimatedDuration").Label + " "
                              + controls.OfType<RibbonLabel>().Single(l => l.Name == "duration").Label
                              + ", slide type: " + controls.OfType<RibbonLabel>().Single(l => l.Name == "SlideTypeText").Label);
        }
        addIn.OnShutdown();
    }
}
