/*
 * Holds what is known about one cable: the file name, the cable name and the fiber count are fixed
 * when it is built, and the unit serial number and the test date can be set later.
 */
using System;
using System.Windows.Forms;

namespace Ralsanex.Selnerix.IO.DataConverter
{
    public class CableInfoFOT930
    {
        private string fileName;
        private string name;
        private int fibers;
        private string unitSerialNumber;
        /// <summary>
        /// Stays DateTime.MinValue unless TestDate is set.
        /// </summary>
        private DateTime testDate; // Default is Zero DateTime, when not given by user

        public CableInfoFOT930(string fileName, string name, int fibers)
        {
            this.fileName = fileName;
            this.name = name;
            this.fibers = fibers;
        }

        public string FileName
        {
            get { return this.fileName; }
        }

        /// <summary>
        /// Drops the folder and the last extension, so "C:\data\cable1.txt" gives "cable1".
        /// </summary>
        public string FileNameWithoutExtension
        {
            get { return System.IO.Path.GetFileNameWithoutExtension(fileName); }
        }

        public string Name
        {
            get { return this.name; }
        }

        public int Fibers
        {
            get { return this.fibers; }
        }

        public string UnitSerialNumber
        {
            get { return this.unitSerialNumber; }
            set { this.unitSerialNumber = value; }
        }

        public DateTime TestDate
        {
            get { return this.testDate; }
            set { this.testDate = value; }
        }
    }
}
