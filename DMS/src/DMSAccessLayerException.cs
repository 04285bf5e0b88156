using System;

namespace DMS
{
    /// <summary>
    /// Raised by the access layer when the server reports an error or its answer can't be used.
    /// </summary>
    public class DMSAccessLayerException : Exception
    {
        public DMSAccessLayerException(string message) : base(message)
        {
        }
    }
}
