namespace Tallenex.RevitUE.Extentions.Utilities
{
    public class GlobalErrorHandler
    {
        /// <summary>
        /// True once a serialization has failed.
        /// </summary>
        public static bool LastSerializationError { get; private set; }

        public static void SetLastSerializationError()
        {
            LastSerializationError = true;
        }
    }
}
