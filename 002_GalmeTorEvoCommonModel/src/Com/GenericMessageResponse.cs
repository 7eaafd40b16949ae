namespace GalmeTor.Evo.Common.Model.Com
{
    /// <summary>
    /// Outcome of a check: whether it passed and, when it did not, the message to show.
    /// </summary>
    public class GenericMessageResponse
    {
        public GenericMessageResponse(bool result)
            : this(result, string.Empty)
        {
        }

        public GenericMessageResponse(bool result, string message)
        {
            Result = result;
            Message = message;
        }

        public bool Result { get; private set; }

        public string Message { get; private set; }
    }
}
