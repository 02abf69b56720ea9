namespace IronPdf.Extensions {}
