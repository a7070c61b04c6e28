namespace TorvoVel.DAL.LinQ
{
	public partial class GeneralCommParameter
	{
		/// <summary>The framing of the PW devices' UDP monitoring datagrams.</summary>
		public class UDPHandlerLengths
		{
			public int HEADER_LENGTH = 8;
			public int TRAILER_CHECKSUM_LENGTH = 2;
			public int TRAILER_TAIL_LENGTH = 1;
			/// <summary>Where the trailer starts in a full (1032-byte) datagram.</summary>
			public int FIND_TRAILER_STARTING_POSITON = 1029;
		}

		public UDPHandlerLengths UDPHandler { get; } = new UDPHandlerLengths();
	}
}
