/*
 * Plain data classes feed the HTML templates: an invoice with parties and line items, a
 * department-grouped employee list, parallel month and sales arrays for a chart, stock items with
 * a derived status, and a per-invoice batch outcome. The money figures and stock groupings are
 * computed properties that re-evaluate on every read, so they always reflect the current Items
 * list. Nothing here caches.
 */
using IronPdf;

namespace ReportTests.Models;

/// <summary>
/// Invoice data model with line items
/// </summary>
public class InvoiceModel
{
    public string InvoiceNumber { get; set; } = "";
    public DateTime InvoiceDate { get; set; }
    public DateTime DueDate { get; set; }
    public CompanyInfo Company { get; set; } = new();
    public CustomerInfo Customer { get; set; } = new();
    public List<LineItem> Items { get; set; } = new();
    public decimal TaxRate { get; set; } = 0.08m;

    /// <summary>
    /// Sums line totals on each read, and an empty Items list yields 0, so tax and total are 0 too.
    /// For the sample invoice, 6000 + 2500 + 99 + 49 + 750 gives 9398, tax at 0.08 is 751.84, and
    /// Total is 10149.84. No rounding happens here; the template formats to two places.
    /// </summary>
    public decimal Subtotal => Items.Sum(i => i.Total);
    public decimal TaxAmount => Subtotal * TaxRate;
    public decimal Total => Subtotal + TaxAmount;
    public string Status { get; set; } = "Pending";
}

public class CompanyInfo
{
    public string Name { get; set; } = "";
    public string Address { get; set; } = "";
    public string City { get; set; } = "";
    public string Phone { get; set; } = "";
    public string Email { get; set; } = "";
}

public class CustomerInfo
{
    public string Name { get; set; } = "";
    public string Address { get; set; } = "";
    public string City { get; set; } = "";
    public string Email { get; set; } = "";
}

public class LineItem
{
    public string Description { get; set; } = "";
    public int Quantity { get; set; }
    public decimal UnitPrice { get; set; }
    /// <summary>
    /// Quantity is promoted to decimal, so 40 × 150.00 is exactly 6000.00, and a negative quantity
    /// gives a negative total.
    /// </summary>
    public decimal Total => Quantity * UnitPrice;
}

/// <summary>
/// Employee directory model with sections
/// </summary>
public class EmployeeDirectoryModel
{
    public string Title { get; set; } = "Employee Directory";
    public List<Department> Departments { get; set; } = new();
}

public class Department
{
    public string Name { get; set; } = "";
    public string ManagerName { get; set; } = "";
    public List<Employee> Employees { get; set; } = new();
}

public class Employee
{
    public string Name { get; set; } = "";
    public string Title { get; set; } = "";
    public string Email { get; set; } = "";
    public string Phone { get; set; } = "";
    public DateTime HireDate { get; set; }
}

/// <summary>
/// Sales chart data model
/// </summary>
public class SalesReportModel
{
    public string ReportTitle { get; set; } = "Sales Report";
    /// <summary>
    /// Labels and sales are separate arrays matched by index, and nothing checks that they have the
    /// same length.
    /// </summary>
    public string[] MonthLabels { get; set; } = { "Jan", "Feb", "Mar", "Apr", "May", "Jun" };
    public decimal[] MonthlySales { get; set; } = { 45000, 52000, 48000, 61000, 55000, 67000 };
}

/// <summary>
/// Inventory report with conditional styling
/// </summary>
public class InventoryReportModel
{
    public List<InventoryItem> Items { get; set; } = new();

    // Computed properties
    public IEnumerable<string> Categories => Items.Select(i => i.Category).Distinct();
    /// <summary>
    /// Rebuilds the dictionary on every access. It groups by Category and sorts each group by
    /// ascending Quantity, so quantities 150, 3, 12 become 3, 12, 150. A null Category would make
    /// ToDictionary throw.
    /// </summary>
    public Dictionary<string, List<InventoryItem>> ItemsByCategory =>
        Items.GroupBy(i => i.Category).ToDictionary(g => g.Key, g => g.OrderBy(i => i.Quantity).ToList());

    /// <summary>
    /// Uses &lt;=, so items at or below the critical threshold are counted here as well. Both
    /// queries are lazy and re-run on each enumeration.
    /// </summary>
    public IEnumerable<InventoryItem> LowStockItems => Items.Where(i => i.Quantity <= LowStockThreshold);
    public IEnumerable<InventoryItem> CriticalItems => Items.Where(i => i.Quantity <= CriticalStockThreshold);

    public int LowStockThreshold { get; set; } = 20;
    public int CriticalStockThreshold { get; set; } = 5;
}

public class InventoryItem
{
    public string SKU { get; set; } = "";
    public string ProductName { get; set; } = "";
    public string Category { get; set; } = "";
    public int Quantity { get; set; }
    public decimal UnitCost { get; set; }

    /// <summary>
    /// These flags use fixed cut-offs of 20 and 5, not the report's threshold properties. Over 20
    /// is OK, 5 or less (including 0 or negatives) is CRITICAL, and anything between is LOW: 25
    /// gives OK, 12 gives LOW and 5 gives CRITICAL.
    /// </summary>
    public bool HasHighQuantity => Quantity > 20;
    public bool HasLowQuantity => Quantity > 0 && Quantity <= 20;
    public bool IsCriticalStock => Quantity <= 5;
    public string StatusLabel => HasHighQuantity ? "OK" : (IsCriticalStock ? "CRITICAL" : "LOW");
    public string StatusColor => HasHighQuantity ? "#27ae60" : (IsCriticalStock ? "#e74c3c" : "#f39c12");

    public int RowIndex { get; set; } // For alternate row styling
}

/// <summary>
/// Batch processing result
/// </summary>
public class ReportResult
{
    public string InvoiceNumber { get; set; } = "";
    public bool Success { get; set; }
    /// <summary>
    /// Null when no error was recorded; the batch run only creates results with Success set to
    /// true.
    /// </summary>
    public string? Error { get; set; }
}
