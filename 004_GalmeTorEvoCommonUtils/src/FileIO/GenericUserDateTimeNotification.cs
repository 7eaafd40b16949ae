using System;

namespace GalmeTor.Evo.Common.Utils.FileIO
{
    /// <summary>
    /// A plain serialisable record of who, on which machine and when. The parameterless constructor
    /// keeps it usable by serializers.
    /// </summary>
    public class GenericUserDateTimeNotification
    {
        // Default constructor doesn't really do anything.
        public GenericUserDateTimeNotification() { }

        // This constructor is used to construct the object and 
        // initilize the data members to the passed-in values.
        public GenericUserDateTimeNotification(string userName,
                                       DateTime dataOra, string machineName)
        {
            UserName = userName;
            DataOra = dataOra;
            MachineName = machineName;
        }

        public DateTime DataOra { get; set; }
        public string MachineName { get; set; }
        public string UserName { get; set; }
    }
}
