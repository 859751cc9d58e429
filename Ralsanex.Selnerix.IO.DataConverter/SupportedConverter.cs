/*
 * Describes one converter the user can pick: display text, file filter, extension, a numeric ID
 * and the BaseConverter that does the work. The second constructor copies these from the
 * Olts600Converter descriptor. ToString joins the text and filter, so "CSV" and "*.csv" give "CSV
 * (*.csv)".
 */
using System;
using Mtro = Ralsanex.Selnerix.IO.DataTransfer.Olts600Converter;

namespace Ralsanex.Selnerix.IO.DataConverter
{
    public struct SupportedConverter
    {
        public string Text;
        public string Filter;
        public string FileExtension;
        public int ConverterID;
        public BaseConverter Converter;

        public override string ToString() 
        {
            return this.Text + " (" + this.Filter + ")" ;
        }

        internal SupportedConverter(string text, string filter, string fileExtension, int converterID, BaseConverter converter)
        {
            this.Text = text;
            this.Filter = filter;
            this.FileExtension = fileExtension;
            this.ConverterID = converterID;
            this.Converter = converter;
        }

        internal SupportedConverter(Mtro.SupportedConverter supportedConverter, BaseConverter converter)
        {
            this.Text = supportedConverter.Text;
            this.Filter = supportedConverter.Filter;
            this.FileExtension = supportedConverter.FileExtension;
            // The enum ID is kept as its underlying int value.
            this.ConverterID = (int)supportedConverter.ConverterID;
            this.Converter = converter;
        }
    }
}
