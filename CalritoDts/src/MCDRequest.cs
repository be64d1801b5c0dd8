namespace Calrito.Dts {
	/// <summary>
	/// Encapsulates a single request (application viewpoint). 
	/// 
	/// A request is the message to be sent for a service. A request implements the implicit execution by parameters 
	/// (e.g. by setting parameter values of application layer service, and by executing 0x28 ("CommunicationControl") 
	/// service if required). In diagnostic services the request is composed in accordance with the service parameters 
	/// and their specification. Service specific coding prescriptions are not voided by this. Additional features derived 
	/// from host use case design (e.g. timeout for the same incoming response) are applied locally on host side and are 
	/// not applied to request parameters. General features affecting the protocol structure are to be offered in 
	/// UDCS protocol parameters. 
	/// 
	/// </summary>
	public interface MCDRequest : MCDObject {
		/// <summary>
		/// Creates a new value object of type kKindPDU.
		/// </summary>
		MCDValue CreateValue();

		/// <summary>
		/// Sets the PDU value. 
		/// 
		/// If the request is created from a service, the request parameter values are set by the PDU and the PhysicalMemory 
		/// that are associated with the service exclusively. You must not call the EnterPDU() method in this case. 
		/// For a raw-request you need to set the PDU.
		/// 
		/// </summary>
		/// <param name="pdu">The PDU content to send. </param>
		/// <exception cref="RTE.MCDException">MCDException</exception>
		/// <exception cref="MCD.iMCDDataPrimitive.SetData(byte[])">SetData</exception>
		void EnterPDU(MCDValue pdu);

		/// <summary>
		/// Gets the associated database object.
		/// </summary>
		/// <returns>The associated <see cref="MCDDBRequest"/> object.</returns>
		MCDDbRequest DbObject {get; }

		/// <summary>
		/// Gets the PDU value.
		/// 
		/// To send the request over the vehicle communication server, pass the PDU to your protocol aspect. 
		/// The PDU is exposed as a parameter of kind kKindPDU of the request parameters. If you send the request over 
		/// the interface communications server please note that the first byte of the PDU holds the service Id. In this 
		/// case the corresponding PDU is sent over the request object.
		/// 
		/// </summary>
		/// <returns>The PDU. Ownership of the value is transferred to the caller.</returns>
		/// <exception cref="MCD.iMCDDataPrimitive.SetData(byte[])">SetData</exception>
		MCDValue PDU {get; }

		/// <summary>
		/// Gets the request parameter values.
		/// </summary>
		/// <returns>The returned <see cref="MCDRequestParameters"/> will be empty because a request to an
		/// the subcomponent does not have request parameter values.</returns>
		/// <exception cref="MCD.MCDService.CreateRequest()">CreateRequest</exception>
		MCDRequestParameters RequestParameters {get; }
	}
}
