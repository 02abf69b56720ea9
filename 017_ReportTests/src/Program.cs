/*
 * Runs ten PDF rendering checks in sequence from Main and prints a summary. Each check writes one
 * file into an output folder under the working directory and reports pass or fail. A check builds
 * sample models, turns them into HTML through HtmlTemplates, renders with a ChromePdfRenderer
 * configured for that check, and saves; most pass when the saved file exists and is non-empty.
 * Main catches exceptions per check, so one failure does not stop the rest. Main also sets the
 * license and creates the output folder before any check runs.
 */
using System.Diagnostics;
using System.Net.Http.Headers;
using System.Runtime.Intrinsics.X86;
using System.Text;
using System.Text.Json;
using IronPdf;
using IronPdf.GrpcLayer;
using IronSoftware.Drawing;
using ReportTests.Models;
using ReportTests.Templates;

namespace ReportTests;

class Program
{
    /// <summary>
    /// Resolved once from the process working directory rather than the executable folder, so
    /// running from a different directory writes the PDFs elsewhere.
    /// </summary>
    private static readonly string OutputDir = Path.Combine(Directory.GetCurrentDirectory(), "output");

    static async Task Main(string[] args)
    {
        Console.WriteLine("Crystal Reports Alternative - IronPDF Test Suite");
        Console.WriteLine("=".PadRight(50, '='));
        Console.WriteLine();

        string? licenseKey = "YOUR-IRONPDF-LICENSE-KEY";
        if (!string.IsNullOrEmpty(licenseKey))
        {
            // The key goes into the global IronPdf license before any renderer is created, so
            // every check renders under it.
            IronPdf.License.LicenseKey = licenseKey;
            Console.WriteLine("License key applied successfully.");
        }
        else
        {
            Console.WriteLine("WARNING: No license key found.");
            Console.WriteLine("  Options:");
            Console.WriteLine("  1. Add to appsettings.json: {\"IronPdf\": {\"LicenseKey\": \"YOUR_KEY\"}}");
            Console.WriteLine("  2. Set IRONPDF_LICENSE_KEY environment variable");
            Console.WriteLine("  3. Pass --license=YOUR_KEY as argument");
            Console.WriteLine();
            Console.WriteLine("PDFs will have watermarks without a license.");
        }
        Console.WriteLine();

        // Must exist before any check calls SaveAs; CreateDirectory does nothing if the folder is
        // already present.
        Directory.CreateDirectory(OutputDir);
        Console.WriteLine($"Output directory: {OutputDir}");
        Console.WriteLine();

        // Checks run in this list order. Synchronous checks return Task.FromResult so that all of
        // them fit the same Func<Task<bool>> shape.
        var tests = new List<(string Name, Func<Task<bool>> Test)>
        {
            ("1. Quickstart Example", TestQuickstart),
            ("2. Invoice Generation", TestInvoiceGeneration),
            ("3. Text Headers and Footers", TestTextHeadersFooters),
            ("4. HTML Headers and Footers", TestHtmlHeadersFooters),
            ("5. Employee Directory", TestEmployeeDirectory),
            ("6. Sales Chart with JavaScript", TestSalesChart),
            ("7. Inventory with Conditional Formatting", TestInventoryReport),
            ("8. Combined/Merged Reports", TestCombinedReports),
            ("9. Table of Contents", TestTableOfContents),
            ("10. Batch Processing", TestBatchProcessing)
        };

        var results = new List<(string Name, bool Success, string? Error)>();

        foreach (var (name, test) in tests)
        {
            Console.WriteLine($"Running: {name}...");
            // A thrown exception is recorded as a failure with its message and the loop moves on;
            // a false return is recorded as a failure with no message.
            try
            {
                bool success = await test();
                results.Add((name, success, null));
                Console.WriteLine(success ? $"  ✓ PASSED" : $"  ✗ FAILED");
            }
            catch (Exception ex)
            {
                results.Add((name, false, ex.Message));
                Console.WriteLine($"  ✗ ERROR: {ex.Message}");
            }
            Console.WriteLine();
        }

        // Summary
        Console.WriteLine("=".PadRight(50, '='));
        Console.WriteLine("TEST SUMMARY");
        Console.WriteLine("=".PadRight(50, '='));

        foreach (var (name, success, error) in results)
        {
            string status = success ? "✓ PASSED" : "✗ FAILED";
            Console.WriteLine($"  {status} - {name}");
            if (error != null)
                Console.WriteLine($"           Error: {error}");
        }

        // Only successes are counted, so nine passes out of ten prints Results: 9/10 tests passed.
        int passed = results.Count(r => r.Success);
        int total = results.Count;
        Console.WriteLine();
        Console.WriteLine($"Results: {passed}/{total} tests passed");
        Console.WriteLine($"PDF outputs saved to: {OutputDir}");
    }

    /// <summary>
    /// Gets license key from multiple sources with priority:
    /// 1. Command line argument (--license=KEY)
    /// 2. Environment variable (IRONPDF_LICENSE_KEY)
    /// 3. appsettings.json file
    /// </summary>
    private static string? GetLicenseKey(string[] args)
    {
        // 1. Check command line arguments first (highest priority)
        if (args.Length > 0 && args[0].StartsWith("--license="))
        {
            // Only the first argument is examined. A bare --license= returns an empty string here
            // instead of falling through to the other sources.
            return args[0].Substring("--license=".Length);
        }

        // 2. Check environment variable
        string? envKey = Environment.GetEnvironmentVariable("IRONPDF_LICENSE_KEY");
        // An unset or empty variable falls through to the config file.
        if (!string.IsNullOrEmpty(envKey))
        {
            return envKey;
        }

        // 3. Check appsettings.json
        string configPath = Path.Combine(AppContext.BaseDirectory, "appsettings.json");
        // Looks beside the executable first, and falls back to the working directory only when
        // that file is absent.
        if (!File.Exists(configPath))
        {
            configPath = Path.Combine(Directory.GetCurrentDirectory(), "appsettings.json");
        }

        if (File.Exists(configPath))
        {
            try
            {
                string json = File.ReadAllText(configPath);
                // TryGetProperty matches names case-sensitively, so the file needs exactly
                // IronPdf.LicenseKey. The JsonDocument is disposed at the end of the block.
                using var doc = System.Text.Json.JsonDocument.Parse(json);
                if (doc.RootElement.TryGetProperty("IronPdf", out var ironPdfSection) &&
                    ironPdfSection.TryGetProperty("LicenseKey", out var licenseKeyElement))
                {
                    // GetString returns null for a JSON null. A non-string value makes GetString
                    // throw, and the catch below turns that into a warning and a null result.
                    return licenseKeyElement.GetString();
                }
            }
            catch (Exception ex)
            {
                // Read or parse failures are reported but not rethrown, so the method still
                // returns null.
                Console.WriteLine($"Warning: Could not read appsettings.json: {ex.Message}");
            }
        }

        return null;
    }

    // ========== TEST 1: Quickstart ==========
    static Task<bool> TestQuickstart()
    {
        var renderer = new ChromePdfRenderer();
        var pdf = renderer.RenderHtmlAsPdf("<h1>Sales Report</h1><table><tr><td>Q1</td><td>$50,000</td></tr></table>");

        string path = Path.Combine(OutputDir, "01-quickstart.pdf");
        pdf.SaveAs(path);

        // Passing means only that a non-empty file was written; the PDF content is not inspected.
        // Checks 1 to 9 end with this same condition.
        return Task.FromResult(File.Exists(path) && new FileInfo(path).Length > 0);
    }

    // ========== TEST 2: Invoice Generation with Tables ==========
    static Task<bool> TestInvoiceGeneration()
    {
        var invoice = CreateSampleInvoice();
        string html = HtmlTemplates.GetInvoiceTemplate(invoice);

        var renderer = new ChromePdfRenderer();
        // Equal margins on all four sides, on Letter paper instead of the renderer's default size.
        renderer.RenderingOptions.MarginTop = 10;
        renderer.RenderingOptions.MarginBottom = 10;
        renderer.RenderingOptions.MarginLeft = 10;
        renderer.RenderingOptions.MarginRight = 10;
        renderer.RenderingOptions.PaperSize = IronPdf.Rendering.PdfPaperSize.Letter;

        var pdf = renderer.RenderHtmlAsPdf(html);

        string path = Path.Combine(OutputDir, "02-invoice.pdf");
        pdf.SaveAs(path);

        return Task.FromResult(File.Exists(path) && new FileInfo(path).Length > 0);
    }

    // ========== TEST 3: Text-Based Headers and Footers ==========
    static Task<bool> TestTextHeadersFooters()
    {
        var renderer = new ChromePdfRenderer();
        // Numbering for the {page} token starts at 1.
        renderer.RenderingOptions.FirstPageNumber = 1;

        // The renderer fills in the {date}, {time}, {page} and {total-pages} tokens in these texts
        // on each page.
        renderer.RenderingOptions.TextHeader = new TextHeaderFooter()
        {
            CenterText = "CONFIDENTIAL - Internal Use Only",
            DrawDividerLine = true,
            Font = IronSoftware.Drawing.FontTypes.Arial,
            FontSize = 10
        };

        renderer.RenderingOptions.TextFooter = new TextHeaderFooter()
        {
            LeftText = "{date} {time}",
            RightText = "Page {page} of {total-pages}",
            DrawDividerLine = true,
            Font = IronSoftware.Drawing.FontTypes.Arial,
            FontSize = 9
        };

        // The larger top and bottom margins leave room for the header and footer so they do not
        // overlap the body text.
        renderer.RenderingOptions.MarginTop = 25;
        renderer.RenderingOptions.MarginBottom = 20;

        // PadRight binds to the second literal before the + runs, so only that paragraph is padded
        // with spaces to 2000 characters.
        string html = "<h1>Document with Text Headers</h1><p>This document demonstrates text-based headers and footers.</p>" +
                      "<p>Lorem ipsum dolor sit amet, consectetur adipiscing elit.</p>".PadRight(2000, ' ');

        var pdf = renderer.RenderHtmlAsPdf(html);

        string path = Path.Combine(OutputDir, "03-text-headers-footers.pdf");
        pdf.SaveAs(path);

        return Task.FromResult(File.Exists(path) && new FileInfo(path).Length > 0);
    }

    // ========== TEST 4: HTML Headers and Footers ==========
    static Task<bool> TestHtmlHeadersFooters()
    {
        var renderer = new ChromePdfRenderer();

        // MaxHeight caps the header area. The margins set below are larger than these caps so the
        // body starts beneath the header and footer.
        renderer.RenderingOptions.HtmlHeader = new HtmlHeaderFooter()
        {
            MaxHeight = 30,
            HtmlFragment = @"
                <div style='display: flex; justify-content: space-between; align-items: center;
                            width: 100%; font-family: Arial; font-size: 10px; color: #666;'>
                    <span style='font-weight: bold; color: #3498db;'>ACME Corp</span>
                    <span>Invoice Report</span>
                    <span>{date}</span>
                </div>"
        };

        // The footer draws its own border-top in CSS, so the built-in divider line is turned off
        // to avoid drawing two lines.
        renderer.RenderingOptions.HtmlFooter = new HtmlHeaderFooter()
        {
            MaxHeight = 20,
            HtmlFragment = @"
                <div style='text-align: center; font-size: 9px; color: #999;
                            border-top: 1px solid #ddd; padding-top: 5px;'>
                    Page {page} of {total-pages} | Generated on {date}
                </div>",
            DrawDividerLine = false
        };

        renderer.RenderingOptions.MarginTop = 35;
        renderer.RenderingOptions.MarginBottom = 25;

        var invoice = CreateSampleInvoice();
        string html = HtmlTemplates.GetInvoiceTemplate(invoice);

        var pdf = renderer.RenderHtmlAsPdf(html);

        string path = Path.Combine(OutputDir, "04-html-headers-footers.pdf");
        pdf.SaveAs(path);

        return Task.FromResult(File.Exists(path) && new FileInfo(path).Length > 0);
    }

    // ========== TEST 5: Employee Directory ==========
    static Task<bool> TestEmployeeDirectory()
    {
        var directory = CreateSampleEmployeeDirectory();
        string html = HtmlTemplates.GetEmployeeDirectoryTemplate(directory);

        var renderer = new ChromePdfRenderer();
        var pdf = renderer.RenderHtmlAsPdf(html);

        string path = Path.Combine(OutputDir, "05-employee-directory.pdf");
        pdf.SaveAs(path);

        return Task.FromResult(File.Exists(path) && new FileInfo(path).Length > 0);
    }

    // ========== TEST 6: Sales Chart with JavaScript ==========
    static Task<bool> TestSalesChart()
    {
        // Twelve labels and twelve values matched by index; the template sums the values to 746000
        // for its total.
        var salesData = new SalesReportModel(){
            ReportTitle = "2026 Monthly Sales Report",
            MonthLabels = new[] { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" },
            MonthlySales = new decimal[] { 45000, 52000, 48000, 61000, 55000, 67000, 72000, 69000, 58000, 63000, 71000, 85000 }
        };

        string html = HtmlTemplates.GetSalesChartTemplate(salesData);

        var renderer = new ChromePdfRenderer();
        // Gives the page scripts up to 500 ms before capture so the chart canvas can be drawn. The
        // pass check does not confirm that the chart appeared.
        renderer.RenderingOptions.WaitFor.JavaScript(500);

        var pdf = renderer.RenderHtmlAsPdf(html);

        string path = Path.Combine(OutputDir, "06-sales-chart.pdf");
        pdf.SaveAs(path);

        return Task.FromResult(File.Exists(path) && new FileInfo(path).Length > 0);
    }

    // ========== TEST 7: Inventory Report with Conditional Styling ==========
    static Task<bool> TestInventoryReport()
    {
        var inventory = CreateSampleInventory();
        string html = HtmlTemplates.GetInventoryTemplate(inventory);

        var renderer = new ChromePdfRenderer();
        var pdf = renderer.RenderHtmlAsPdf(html);

        string path = Path.Combine(OutputDir, "07-inventory-report.pdf");
        pdf.SaveAs(path);

        return Task.FromResult(File.Exists(path) && new FileInfo(path).Length > 0);
    }

// ========== TEST 8: Combined/Merged Reports ==========
    static Task<bool> TestCombinedReports()
    {
        var renderer = new ChromePdfRenderer();

        var salesData = new SalesReportModel
        {
            ReportTitle = "Q4 Sales Summary",
            MonthLabels = new[] { "Oct", "Nov", "Dec" },
            MonthlySales = new decimal[] { 63000, 71000, 85000 }
        };

        // Set on the shared renderer, so the wait also applies to the inventory render that
        // follows.
        renderer.RenderingOptions.WaitFor.JavaScript(500);
        var salesPdf = renderer.RenderHtmlAsPdf(HtmlTemplates.GetSalesChartTemplate(salesData));
        var inventoryPdf = renderer.RenderHtmlAsPdf(HtmlTemplates.GetInventoryTemplate(CreateSampleInventory()));

        // The sales pages come first and the inventory pages follow, in argument order.
        var mergedPdf = PdfDocument.Merge(salesPdf, inventoryPdf);

        string path = Path.Combine(OutputDir, "08-combined-report.pdf");
        mergedPdf.SaveAs(path);

        return Task.FromResult(File.Exists(path) && new FileInfo(path).Length > 0);
    }

    // ========== TEST 9: Table of Contents with Navigation ==========
    static Task<bool> TestTableOfContents()
    {
        string html = HtmlTemplates.GetTableOfContentsTemplate();

        var renderer = new ChromePdfRenderer();
        // Asks the renderer to generate a table of contents with page numbers for this document.
        renderer.RenderingOptions.TableOfContents = TableOfContentsTypes.WithPageNumbers;

        var pdf = renderer.RenderHtmlAsPdf(html);

        string path = Path.Combine(OutputDir, "09-table-of-contents.pdf");
        pdf.SaveAs(path);

        return Task.FromResult(File.Exists(path) && new FileInfo(path).Length > 0);
    }

    // ========== TEST 10: Batch Processing ==========
    static async Task<bool> TestBatchProcessing()
    {
        // Builds five invoices numbered 1 to 5, zero-padded to three digits, so 3 becomes 003.
        // Invoice i bills i units at 100 and 2i units at 50, so its subtotal is 200i: for i = 3
        // that is 600, tax 48 and total 648. Invoice dates step back one day per i, and each due
        // date stays 30 days after its invoice date.
        var invoices = Enumerable.Range(1, 5).Select(i => new InvoiceModel
        {
            InvoiceNumber = $"INV-2026-{i:D3}",
            InvoiceDate = DateTime.Now.AddDays(-i),
            DueDate = DateTime.Now.AddDays(30 - i),
            Company = new CompanyInfo { Name = "Batch Test Corp", Address = "123 Test Street",
                                        City = "Test City, TC 12345", Phone = "(555) 123-4567",
                                        Email = "info@batchtest.com" },
            Customer = new CustomerInfo { Name = $"Customer {i}", Address = $"{i*100} Customer Ave",
                                          City = "Customer City, CC 54321", Email = $"customer{i}@example.com" },
            Items = new List<LineItem>
            {
                new() { Description = $"Product A - Batch {i}", Quantity = i, UnitPrice = 100m },
                new() { Description = $"Product B - Batch {i}", Quantity = i * 2, UnitPrice = 50m }
            }
        }).ToList();

        // A concurrent bag is used because iterations add results from several threads at once.
        var results = new System.Collections.Concurrent.ConcurrentBag<ReportResult>();

        // At most one iteration per processor runs at a time. Each iteration builds its own
        // renderer instead of sharing one across threads.
        await Parallel.ForEachAsync(invoices, new ParallelOptions { MaxDegreeOfParallelism = Environment.ProcessorCount }, async (invoice, token) =>
        {
            var renderer = new ChromePdfRenderer();
            string html = HtmlTemplates.GetInvoiceTemplate(invoice);
            var pdf = await renderer.RenderHtmlAsPdfAsync(html);

            // Distinct invoice numbers give distinct file names, so parallel writes never target
            // the same file.
            string filename = Path.Combine(OutputDir, $"10-batch-{invoice.InvoiceNumber}.pdf");
            pdf.SaveAs(filename);

            // A result is added only after a successful save. A failing render throws out of
            // ForEachAsync and up to Main, which reports it as an error.
            results.Add(new ReportResult { InvoiceNumber = invoice.InvoiceNumber, Success = true });
        });

        // The expected count of 5 must match the Range above; changing one without the other makes
        // the check fail.
        return results.Count == 5 && results.All(r => r.Success);
    }

    // ========== HELPER: Create Sample Data ==========
    static InvoiceModel CreateSampleInvoice()
    {
        // Line totals are 6000, 2500, 99, 49 and 750. That gives a subtotal of 9398, tax of 751.84
        // at the default 0.08 rate, and a total of 10149.84. TaxRate and Status keep their
        // defaults.
        return new InvoiceModel
        {
            InvoiceNumber = "INV-2026-001",
            InvoiceDate = DateTime.Now,
            DueDate = DateTime.Now.AddDays(30),
            Company = new CompanyInfo
            {
                Name = "Acme Corporation",
                Address = "123 Business Street",
                City = "New York, NY 10001",
                Phone = "(555) 123-4567",
                Email = "billing@acmecorp.com"
            },
            Customer = new CustomerInfo
            {
                Name = "John Smith",
                Address = "456 Customer Lane",
                City = "Los Angeles, CA 90001",
                Email = "john.smith@example.com"
            },
            Items = new List<LineItem>
            {
                new() { Description = "Web Development Services", Quantity = 40, UnitPrice = 150.00m },
                new() { Description = "UI/UX Design", Quantity = 20, UnitPrice = 125.00m },
                new() { Description = "Server Hosting (Monthly)", Quantity = 1, UnitPrice = 99.00m },
                new() { Description = "SSL Certificate", Quantity = 1, UnitPrice = 49.00m },
                new() { Description = "Technical Support Hours", Quantity = 10, UnitPrice = 75.00m }
            }
        };
    }

    static EmployeeDirectoryModel CreateSampleEmployeeDirectory()
    {
        // Three departments with three, two and three employees; the directory Title keeps its
        // default.
        return new EmployeeDirectoryModel
        {
            Departments = new List<Department>
            {
                new()
                {
                    Name = "Engineering",
                    ManagerName = "Sarah Johnson",
                    Employees = new List<Employee>
                    {
                        new() { Name = "Mike Chen", Title = "Senior Developer", Email = "mike.chen@company.com",
                                Phone = "(555) 101-0001", HireDate = new DateTime(2020, 3, 15) },
                        new() { Name = "Emily Davis", Title = "Full Stack Developer", Email = "emily.davis@company.com",
                                Phone = "(555) 101-0002", HireDate = new DateTime(2021, 7, 1) },
                        new() { Name = "Alex Rivera", Title = "DevOps Engineer", Email = "alex.rivera@company.com",
                                Phone = "(555) 101-0003", HireDate = new DateTime(2022, 1, 10) }
                    }
                },
                new()
                {
                    Name = "Marketing",
                    ManagerName = "David Wilson",
                    Employees = new List<Employee>
                    {
                        new() { Name = "Jessica Brown", Title = "Marketing Manager", Email = "jessica.brown@company.com",
                                Phone = "(555) 102-0001", HireDate = new DateTime(2019, 5, 20) },
                        new() { Name = "Chris Taylor", Title = "Content Strategist", Email = "chris.taylor@company.com",
                                Phone = "(555) 102-0002", HireDate = new DateTime(2023, 2, 14) }
                    }
                },
                new()
                {
                    Name = "Sales",
                    ManagerName = "Patricia Martinez",
                    Employees = new List<Employee>
                    {
                        new() { Name = "Robert Kim", Title = "Sales Representative", Email = "robert.kim@company.com",
                                Phone = "(555) 103-0001", HireDate = new DateTime(2021, 9, 1) },
                        new() { Name = "Amanda Lee", Title = "Account Executive", Email = "amanda.lee@company.com",
                                Phone = "(555) 103-0002", HireDate = new DateTime(2022, 4, 18) },
                        new() { Name = "James Garcia", Title = "Sales Analyst", Email = "james.garcia@company.com",
                                Phone = "(555) 103-0003", HireDate = new DateTime(2023, 6, 5) }
                    }
                }
            }
        };
    }

    static InventoryReportModel CreateSampleInventory()
    {
        // The thresholds repeat the defaults. Across four categories the ten quantities give three
        // CRITICAL items (3, 2, 5), three LOW (12, 18, 8) and four OK (150, 500, 25, 45).
        // LowStockItems holds the six items at or below 20.
        return new InventoryReportModel
        {
            LowStockThreshold = 20,
            CriticalStockThreshold = 5,
            Items = new List<InventoryItem>
            {
                // Electronics
                new() { SKU = "ELEC-001", ProductName = "Wireless Mouse", Category = "Electronics", Quantity = 150, UnitCost = 25.99m },
                new() { SKU = "ELEC-002", ProductName = "USB-C Hub", Category = "Electronics", Quantity = 3, UnitCost = 45.00m },
                new() { SKU = "ELEC-003", ProductName = "Mechanical Keyboard", Category = "Electronics", Quantity = 12, UnitCost = 89.99m },
                // Office Supplies
                new() { SKU = "OFF-001", ProductName = "Printer Paper (Ream)", Category = "Office Supplies", Quantity = 500, UnitCost = 8.99m },
                new() { SKU = "OFF-002", ProductName = "Sticky Notes Pack", Category = "Office Supplies", Quantity = 18, UnitCost = 4.99m },
                new() { SKU = "OFF-003", ProductName = "Whiteboard Markers", Category = "Office Supplies", Quantity = 2, UnitCost = 12.99m },
                // Furniture
                new() { SKU = "FURN-001", ProductName = "Office Chair", Category = "Furniture", Quantity = 25, UnitCost = 199.00m },
                new() { SKU = "FURN-002", ProductName = "Standing Desk", Category = "Furniture", Quantity = 8, UnitCost = 449.00m },
                // Technology
                new() { SKU = "TECH-001", ProductName = "Monitor 27\"", Category = "Technology", Quantity = 45, UnitCost = 299.99m },
                new() { SKU = "TECH-002", ProductName = "Webcam HD", Category = "Technology", Quantity = 5, UnitCost = 79.99m }
            }
        };
    }
}
