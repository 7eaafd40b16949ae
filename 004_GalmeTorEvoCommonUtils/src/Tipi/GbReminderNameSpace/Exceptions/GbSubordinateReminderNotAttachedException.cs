/*
 * Raised when a class is used as a secondary memento before its instance has been attached through
 * the main GbReminder with AttachGbReminder.
 */
using System;

namespace GalmeTor.Evo.Common.Utils.Tipi.GbReminderNameSpace.Exceptions
{
    public class GbSubordinateReminderNotAttachedException : ArgumentException
    {
        /// <summary>
        /// The doubled braces survive interpolation as {0} and {1}, which string.Format then fills
        /// with Environment.NewLine, so the second and third sentences each start on a new line.
        /// </summary>
        public GbSubordinateReminderNotAttachedException() :
            base(string.Format(
                 $"Non è possibile utilizzare la classe come memento secondario perchè non è stato effettuato l'attach tramite la classe GbReminder principale.\r\n" +
                 $"                                                                {{0}}Se si vuole utilizzare la classe come memento va passata l'istanza corrente al metodo AttachGbReminder.\r\n" +
                 $"                                                                {{1}}Se invece non si vuole utilizzare la classe come memento non deve estendere nè IGbSubordinateReminder, nè GbSubordinateReminderIteratorList.",
                Environment.NewLine, Environment.NewLine))
        {
        }
    }
}
