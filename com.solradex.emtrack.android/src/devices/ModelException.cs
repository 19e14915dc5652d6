/*
 * Exception type for model use cases that derives from Java.Lang.Throwable rather than
 * System.Exception; its four constructors pass an optional message and cause straight to the base
 * class.
 */
using Java.Lang;

namespace com.solradex.emtrack.android.devices
{
    //======================================================================================
    // ModelException - Use this Exception to send Custom Exceptions in UsecaseModel
    //======================================================================================

    public class ModelException : Throwable
    {
        public ModelException()
            : base()
        {
        }
        public ModelException(string detailMessage)
            : base(detailMessage)
        {
        }
        /// <summary>
        /// Stores the given Throwable as the cause; Throwable then builds its own message from that
        /// cause.
        /// </summary>
        public ModelException(Throwable throwable)
            : base(throwable)
        {

        }
        public ModelException(string detailMessage, Throwable throwable)
            : base(detailMessage, throwable)
        {

        }
    }
}
