using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
	/// <summary>
	/// The collection of a code table's records.
	/// </summary>
	public abstract class ComponentCodeCollection : ComponentCollection
	{
		protected ComponentCodeCollection()
		{
		}

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
