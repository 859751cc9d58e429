/*
 * Passes the converted item to ItemConverted handlers; Item is read-only and may be null.
 */
namespace Ralsanex.Selnerix.IO.DataConverter
{
	public class ItemConvertedEventArgs
	{
		private object item;

		public ItemConvertedEventArgs()
		{
			this.item = null;
		}

		public ItemConvertedEventArgs(object item)
		{
			this.item = item;
		}

		public object Item
		{
			get
			{
				return item;
			}
		}
	}
}
