// Stands in for the cable interfaces of the outside Results3930 interop assembly. Only the
// members that the program and the reader interfaces use; the cables come from the converter
// server's readers, nothing here creates one.
namespace Ralsanex.Selnerix.Results3930.Interop
{
    /// <summary>
    /// A cable read from a result file: its job and cable sections and its fibers.
    /// </summary>
    public interface ICable
    {
        IJobInformation JobInformation { get; }

        ICableInformation CableInformation { get; }

        /// <summary>
        /// The number of fibers in the cable.
        /// </summary>
        int Count { get; }

        void Clear();
    }

    public interface IJobInformation
    {
        string SerialNumberA { get; }

        System.DateTime TestDate { get; }
    }

    public interface ICableInformation
    {
        string CableId { get; }
    }
}
