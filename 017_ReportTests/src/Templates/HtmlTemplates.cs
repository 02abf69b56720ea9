/*
 * Static builders turn each model into a complete HTML document string for the PDF renderer. Each
 * method first joins repeated rows or sections into one fragment, then places it in a verbatim
 * interpolated page where CSS braces are doubled to stay literal. Numbers and dates use .NET
 * format strings under the current culture. The inventory builder relies on the models' computed
 * grouping and status properties. The chart builder emits a script that draws on a canvas once the
 * page's JavaScript runs.
 */
using ReportTests.Models;

namespace ReportTests.Templates;

/// <summary>
/// Holds no state; every method returns a new string built from its argument at call time.
/// </summary>
public static class HtmlTemplates
{
    /// <summary>
    /// Reads the model's computed Subtotal, TaxAmount and Total when the string is built, so
    /// building again after changing Items shows new figures.
    /// </summary>
    public static string GetInvoiceTemplate(InvoiceModel invoice)
    {
        // Each line item becomes one table row, and joining with an empty separator concatenates
        // them. An empty Items list leaves the table body empty. In the verbatim string, ${...}
        // yields a literal dollar sign before the value, so 150 renders as $150.00.
        var itemsHtml = string.Join("", invoice.Items.Select(item => $@"
            <tr>
                <td>{item.Description}</td>
                <td class='qty'>{item.Quantity}</td>
                <td class='price'>${item.UnitPrice:F2}</td>
                <td class='price'>${item.Total:F2}</td>
            </tr>"));

        // Every CSS brace is doubled because the whole page is an interpolated string, where a
        // single brace would open a hole and fail to compile. The tax label uses P0, so 0.08 shows
        // as 8 percent with no decimals, and dates use MMM dd, yyyy.
        return $@"
<!DOCTYPE html>
<html>
<head>
    <style>
        body {{
            font-family: Arial, sans-serif;
            font-size: 12px;
            color: #333;
            margin: 0;
            padding: 20px;
        }}
        .invoice-header {{
            display: flex;
            justify-content: space-between;
            border-bottom: 2px solid #2c3e50;
            padding-bottom: 20px;
            margin-bottom: 20px;
        }}
        .company-name {{
            font-size: 24px;
            font-weight: bold;
            color: #2c3e50;
        }}
        .invoice-title {{
            font-size: 28px;
            font-weight: bold;
            color: #3498db;
            text-align: right;
        }}
        .parties {{
            display: flex;
            justify-content: space-between;
            margin-bottom: 30px;
        }}
        .party-box {{
            width: 45%;
        }}
        .party-title {{
            font-weight: bold;
            color: #7f8c8d;
            text-transform: uppercase;
            font-size: 10px;
            margin-bottom: 5px;
        }}
        table {{
            width: 100%;
            border-collapse: collapse;
            margin-bottom: 30px;
        }}
        thead th {{
            background-color: #34495e;
            color: white;
            padding: 12px;
            text-align: left;
        }}
        thead th.qty, thead th.price {{
            text-align: right;
        }}
        tbody td {{
            padding: 10px 12px;
            border-bottom: 1px solid #ddd;
        }}
        tbody tr:nth-child(even) {{
            background-color: #f9f9f9;
        }}
        .qty, .price {{
            text-align: right;
        }}
        .totals {{
            display: flex;
            justify-content: flex-end;
        }}
        .totals-box {{
            width: 250px;
        }}
        .totals-row {{
            display: flex;
            justify-content: space-between;
            padding: 5px 0;
        }}
        .totals-row.total {{
            border-top: 2px solid #2c3e50;
            font-weight: bold;
            font-size: 16px;
            color: #2c3e50;
        }}
        .payment-status {{
            background-color: #27ae60;
            color: white;
            padding: 10px 20px;
            text-align: center;
            border-radius: 5px;
            margin-top: 30px;
        }}
    </style>
</head>
<body>
    <div class='invoice-header'>
        <div class='company-info'>
            <div class='company-name'>{invoice.Company.Name}</div>
            <div>{invoice.Company.Address}</div>
            <div>{invoice.Company.City}</div>
            <div>{invoice.Company.Phone}</div>
            <div>{invoice.Company.Email}</div>
        </div>
        <div class='invoice-title'>
            <div>INVOICE</div>
            <div style='font-size: 14px; color: #666; margin-top: 10px;'>
                # {invoice.InvoiceNumber}<br/>
                Date: {invoice.InvoiceDate:MMM dd, yyyy}<br/>
                Due: {invoice.DueDate:MMM dd, yyyy}
            </div>
        </div>
    </div>

    <div class='parties'>
        <div class='party-box'>
            <div class='party-title'>Bill To</div>
            <div style='font-weight: bold;'>{invoice.Customer.Name}</div>
            <div>{invoice.Customer.Address}</div>
            <div>{invoice.Customer.City}</div>
            <div>{invoice.Customer.Email}</div>
        </div>
    </div>

    <table>
        <thead>
            <tr>
                <th>Description</th>
                <th class='qty'>Qty</th>
                <th class='price'>Unit Price</th>
                <th class='price'>Amount</th>
            </tr>
        </thead>
        <tbody>
            {itemsHtml}
        </tbody>
    </table>

    <div class='totals'>
        <div class='totals-box'>
            <div class='totals-row'>
                <span>Subtotal:</span>
                <span>${invoice.Subtotal:F2}</span>
            </div>
            <div class='totals-row'>
                <span>Tax ({invoice.TaxRate:P0}):</span>
                <span>${invoice.TaxAmount:F2}</span>
            </div>
            <div class='totals-row total'>
                <span>Total:</span>
                <span>${invoice.Total:F2}</span>
            </div>
        </div>
    </div>

    <div class='payment-status'>
        Status: {invoice.Status} | Payment is due within 30 days
    </div>
</body>
</html>";
    }

    /// <summary>
    /// Emits one section per department in list order, each with its own table of employees.
    /// </summary>
    public static string GetEmployeeDirectoryTemplate(EmployeeDirectoryModel directory)
    {
        // A nested Join renders the employee rows inside each section. The count shown is the
        // list's Count, so an empty department shows 0 and a table with only its header row. Hire
        // dates show month and year only.
        var sectionsHtml = string.Join("", directory.Departments.Select(dept => $@"
            <div class='department-section'>
                <h2>{dept.Name}</h2>
                <p><strong>Manager:</strong> {dept.ManagerName} | <strong>Employees:</strong> {dept.Employees.Count}</p>
                <table>
                    <thead>
                        <tr>
                            <th>Name</th>
                            <th>Title</th>
                            <th>Email</th>
                            <th>Phone</th>
                            <th>Hire Date</th>
                        </tr>
                    </thead>
                    <tbody>
                        {string.Join("", dept.Employees.Select(emp => $@"
                        <tr>
                            <td>{emp.Name}</td>
                            <td>{emp.Title}</td>
                            <td>{emp.Email}</td>
                            <td>{emp.Phone}</td>
                            <td>{emp.HireDate:MMM yyyy}</td>
                        </tr>"))}
                    </tbody>
                </table>
            </div>"));

        // page-break-inside: avoid asks the renderer to keep each department section on one page
        // when it fits. The zebra striping comes from nth-child(even).
        return $@"
<!DOCTYPE html>
<html>
<head>
    <style>
        body {{
            font-family: 'Segoe UI', Arial, sans-serif;
            font-size: 11px;
            color: #333;
            padding: 20px;
        }}
        .directory-title {{
            font-size: 28px;
            font-weight: bold;
            color: #2c3e50;
            text-align: center;
            border-bottom: 3px solid #3498db;
            padding-bottom: 15px;
            margin-bottom: 30px;
        }}
        .department-section {{
            margin-bottom: 30px;
            page-break-inside: avoid;
        }}
        .department-section h2 {{
            color: #2c3e50;
            border-left: 4px solid #3498db;
            padding-left: 15px;
            margin-bottom: 10px;
        }}
        table {{
            width: 100%;
            border-collapse: collapse;
            margin-bottom: 15px;
        }}
        thead th {{
            background-color: #3498db;
            color: white;
            padding: 10px 8px;
            text-align: left;
        }}
        tbody td {{
            padding: 8px;
            border-bottom: 1px solid #ddd;
        }}
        tbody tr:nth-child(even) {{
            background-color: #f5f5f5;
        }}
    </style>
</head>
<body>
    <div class='directory-title'>{directory.Title}</div>
    {sectionsHtml}
</body>
</html>";
    }

    /// <summary>
    /// Produces a bar chart page: labels and values become JavaScript array literals, and the total
    /// is summed in C#.
    /// </summary>
    public static string GetSalesChartTemplate(SalesReportModel salesData)
    {
        // Joins the labels with a quote-comma-quote separator, and the template adds the outer
        // quotes. So Jan, Feb, Mar become ["Jan", "Feb", "Mar"], and an empty array yields one
        // empty label.
        var chartLabels = string.Join("\", \"", salesData.MonthLabels);
        // Values are written with the decimal's default ToString under the current culture and
        // separated by commas, for example 63000,71000,85000.
        var chartData = string.Join(",", salesData.MonthlySales);

        // The doubled quotes around {chartLabels} are verbatim-string escapes for one quote each.
        // The Chart constructor comes from the script loaded from a local file path. The total
        // uses N0, so the Q4 sample shows $219,000 in English cultures.
        return $@"
<!DOCTYPE html>
<html>
<head>
    <style>
        body {{
            font-family: Arial, sans-serif;
            padding: 20px;
            color: #333;
        }}
        .report-title {{
            font-size: 24px;
            font-weight: bold;
            text-align: center;
            margin-bottom: 20px;
            color: #2c3e50;
        }}
        .chart-container {{
            width: 600px;
            height: 400px;
            margin: 20px auto;
        }}
        .summary-box {{
            background: #f8f9fa;
            padding: 20px;
            border-radius: 8px;
            margin: 20px;
        }}
        .summary-income {{
            font-size: 24px;
            font-weight: bold;
            color: #27ae60;
        }}
    </style>
    <script src='file:///usr/share/javascript/chart.js/chart.min.js'></script>
</head>
<body>
    <div class='report-title'>{salesData.ReportTitle}</div>
    <div class='chart-container'>
        <canvas id='salesChart'></canvas>
    </div>
    <div class='summary-box' style='text-align:center;'>
        <div>Total Annual Sales</div>
        <div class='summary-income'>${salesData.MonthlySales.Sum():N0}</div>
    </div>
    <script>
        new Chart(document.getElementById('salesChart'), {{
            type: 'bar',
            data: {{
                labels: [""{chartLabels}""],
                datasets: [{{
                    label: 'Monthly Sales ($)',
                    data: [{chartData}],
                    backgroundColor: '#3498db'
                }}]
            }}
        }});
    </script>
</body>
</html>";
    }

    /// <summary>
    /// Builds one heading and table per category. Rows come from ItemsByCategory in ascending
    /// quantity order, and the status text comes from each item's StatusLabel.
    /// </summary>
    public static string GetInventoryTemplate(InventoryReportModel inventory)
    {
        // ItemsByCategory is a computed property, so it is rebuilt twice per category here. Every
        // category from Categories is a key because both come from the same Items. In the sample,
        // Electronics shows 3 items, with rows 3 CRITICAL, 12 LOW and 150 OK.
        var categoriesHtml = string.Join("", inventory.Categories.Select(category => $@"
            <h3 style='color: #555; margin-top: 20px;'>{category} ({inventory.ItemsByCategory[category].Count} items)</h3>
            <table>
                <thead>
                    <tr>
                        <th>SKU</th>
                        <th>Product</th>
                        <th class='qty'>Quantity</th>
                        <th class='cost'>Unit Cost</th>
                        <th class='status'>Status</th>
                    </tr>
                </thead>
                <tbody>
                    {string.Join("", inventory.ItemsByCategory[category].Select(item => $@"
                    <tr>
                        <td>{item.SKU}</td>
                        <td>{item.ProductName}</td>
                        <td class='qty'>{item.Quantity}</td>
                        <td class='cost'>${item.UnitCost:F2}</td>
                        <td class='status'>{item.StatusLabel}</td>
                    </tr>"))}
                </tbody>
            </table>"));

        // The heading date comes from DateTime.Now when the string is built, not from the model.
        return $@"
<!DOCTYPE html>
<html>
<head>
    <style>
        body {{
            font-family: Arial, sans-serif;
            padding: 20px;
        }}
        h1 {{
            text-align: center;
            border-bottom: 2px solid #333;
            padding-bottom: 10px;
            color: #2c3e50;
        }}
        table {{
            width: 100%;
            border-collapse: collapse;
            margin-bottom: 20px;
        }}
        thead th {{
            background: #34495e;
            color: white;
            padding: 12px;
            text-align: left;
        }}
        thead th.qty, thead th.cost {{
            text-align: right;
        }}
        thead th.status {{
            text-align: center;
        }}
        tbody td {{
            padding: 10px;
            border-bottom: 1px solid #ddd;
        }}
        .qty, .cost {{
            text-align: right;
        }}
        .status {{
            text-align: center;
        }}
    </style>
</head>
<body>
    <h1>Inventory Report - {DateTime.Now:MMM dd, yyyy}</h1>
    {categoriesHtml}
</body>
</html>";
    }

    /// <summary>
    /// Returns fixed markup with no model input; the page numbers in the entries are literal text.
    /// </summary>
    public static string GetTableOfContentsTemplate()
    {
        // A plain verbatim string, not an interpolated one, so the CSS braces stay single. Adding
        // a $ prefix would require doubling them.
        return @"
<!DOCTYPE html>
<html>
<head>
    <style>
        body { font-family: Arial, sans-serif; padding: 40px; line-height: 1.8; }
        h1 { text-align: center; margin-bottom: 40px; color: #2c3e50; }
        .toc-section { margin-bottom: 30px; }
        .toc-section h2 { border-bottom: 2px solid #3498db; padding-bottom: 10px; color: #2c3e50; }
        .toc-item { display: flex; justify-content: space-between; padding: 5px 0; }
        .toc-item a { color: #2980b9; text-decoration: none; }
    </style>
</head>
<body>
    <h1>Annual Report 2026</h1>

    <div class='toc-section'>
        <h2>1. Financial Summary</h2>
        <div class='toc-item'><a href='#revenue'>1.1 Revenue Overview</a> ...... Page 2</div>
        <div class='toc-item'><a href='#expenses'>1.2 Expense Analysis</a> ...... Page 3</div>
        <div class='toc-item'><a href='#profit'>1.3 Profit & Loss</a> ...... Page 4</div>
    </div>

    <div class='toc-section'>
        <h2>2. Department Performance</h2>
        <div class='toc-item'><a href='#sales'>2.1 Sales Department</a> ...... Page 5</div>
        <div class='toc-item'><a href='#marketing'>2.2 Marketing Department</a> ...... Page 6</div>
        <div class='toc-item'><a href='#it'>2.3 IT Department</a> ...... Page 7</div>
    </div>

    <div class='toc-section'>
        <h2>3. Strategic Outlook</h2>
        <div class='toc-item'><a href='#forecast'>3.1 2027 Forecast</a> ...... Page 8</div>
        <div class='toc-item'><a href='#initiatives'>3.2 Key Initiatives</a> ...... Page 9</div>
    </div>
</body>
</html>";
    }
}
