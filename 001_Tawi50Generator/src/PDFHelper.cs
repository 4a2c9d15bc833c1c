using System;
using System.Collections.Generic;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using log4net;

namespace Tawi50Generator
{
    public static class PDFHelper
    {
        private static readonly ILog Log = LogManager.GetLogger(typeof(PDFHelper));

        /// <summary>
        /// Copies the pages of all files, in order, into output + ".pdf"; false on failure.
        /// </summary>
        public static bool MergePDFs(List<string> files, string output)
        {
            try
            {
                using (FileStream fs = new FileStream(output + ".pdf", FileMode.Create))
                {
                    Document document = new Document();
                    PdfCopy copy = new PdfCopy(document, fs);
                    document.Open();
                    foreach (string file in files)
                    {
                        PdfReader reader = new PdfReader(file);
                        // The pages are flattened; a form left in the catalog would only be
                        // referred to by the copy, not written.
                        reader.Catalog.Remove(PdfName.Acroform);
                        for (int page = 1; page <= reader.NumberOfPages; page++)
                            copy.AddPage(copy.GetImportedPage(reader, page));
                        copy.FreeReader(reader);
                        reader.Close();
                    }
                    document.Close();
                }
                return true;
            }
            catch (Exception ex)
            {
                Log.Error(ex.Message);
                return false;
            }
        }
    }
}
