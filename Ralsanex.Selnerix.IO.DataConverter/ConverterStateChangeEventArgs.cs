/*
 * Event data that carries one ConverterStateEvents value; handlers can read it and can also
 * replace it through the setter.
 */
using System;

namespace Ralsanex.Selnerix.IO.DataConverter
{
	/// <summary>
	/// Summary description for ConverterStateChangeEventArgs.
	/// </summary>
	public class ConverterStateChangeEventArgs : System.EventArgs
	{
        private ConverterStateEvents converterState;

        /// <summary>
        /// Cannot be called from outside the class; it sets the state to ConversionFinished.
        /// </summary>
        private ConverterStateChangeEventArgs()
        {
            this.converterState = ConverterStateEvents.ConversionFinished;
        }

        public ConverterStateChangeEventArgs(ConverterStateEvents converterState)
		{
            this.converterState = converterState;
		}

        public ConverterStateEvents ConverterState
        {
            get
            {
                return this.converterState;
            }
            set
            {
                this.converterState = value;
            }
        }
	}
}
