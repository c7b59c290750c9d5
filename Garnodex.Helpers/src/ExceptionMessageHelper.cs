/*
 * Joins the messages of an exception and of its chain of inner exceptions, outermost first, one
 * per line. A message equal to the one just written is skipped.
 */
using System;
using System.Linq;
using System.Text;

namespace Garnodex.Helpers
{
    public static class ExceptionMessageHelper
    {
        public static string GetAllMessages(Exception ex)
        {
            StringBuilder sb = new StringBuilder();

            // null verwenden, damit man das auch auf einen äußeren Error checken kann
            string lastMessage = null;
            int errCnt = 0;

            while (ex != null)
            {
                // Only repeats in a row are dropped: messages A, A, B give two lines, but A, B, A
                // gives three.
                if (!ex.Message.Equals(lastMessage)) {
                    if (errCnt > 0) {
                        // leere Zeile
                        sb.AppendLine();
                    }

                    sb.Append(ex.Message);
                    lastMessage = ex.Message;
                    errCnt++;
                }
                ex = ex.InnerException;
            }

            return sb.ToString();
        }
    }
}
