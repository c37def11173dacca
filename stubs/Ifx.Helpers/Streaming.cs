// Stand-in for the Ifx.Helpers WCF streaming foundation library (Ifx.Helpers.ServicesFoundation.Wcf.Streaming),
// which no package registry serves: only the members that this library uses.
namespace Ifx.Helpers.ServicesFoundation.Wcf.Streaming
{
    public interface IStreamedDto
    {
    }

    public enum RequestStatusDef
    {
        Success
    }
}
