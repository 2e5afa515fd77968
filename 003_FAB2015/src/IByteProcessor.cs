/*
 * Declares a WCF service contract whose single operation maps one byte array to another.
 */
using System.Reflection;
using System.ServiceModel;

[ServiceContract]
[Obfuscation(Exclude = true, StripAfterObfuscation = false)]
public interface IByteProcessor
{
	[OperationContract]
	[Obfuscation(Exclude = true, StripAfterObfuscation = false)]
	byte[] ProcessBytes(byte[] data);
}
