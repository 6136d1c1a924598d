// Placeholder; filled by the report issue.
namespace Microsoft.Reporting.WinForms { }
