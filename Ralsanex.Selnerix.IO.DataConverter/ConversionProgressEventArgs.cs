/*
 * Event data for conversion progress: either a percentage, which also marks the display visible,
 * or a plain show-or-hide flag with the percentage at zero.
 */
using System;

namespace Ralsanex.Selnerix.IO.DataConverter
{
	/// <summary>
	/// Summary description for ConversionProgressEventArgs.
	/// </summary>
	public class ConversionProgressEventArgs: System.EventArgs
	{
        private bool progressVisible;
        /// <summary>
        /// Percentage task completion
        /// </summary>
        private int percentDone;

		/// <summary>
		/// Leaves progressVisible at its default of false, so the progress display is hidden.
		/// </summary>
		public ConversionProgressEventArgs()
		{
            percentDone = 0;
		}

        public ConversionProgressEventArgs(int percentDone)
        {
            this.percentDone = percentDone;
            this.progressVisible = true;
        }

        public ConversionProgressEventArgs(bool progressVisible)
        {
            percentDone = 0;
            this.progressVisible = progressVisible;
        }

        public int PercentDone
        {
            get
            {
                return percentDone;
            }
        }

        public bool ProgressVisible
        {
            get
            {
                return progressVisible;
            }
        }
	}
}
