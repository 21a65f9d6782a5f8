/// <summary>
/// Marker base of every service-contract interface.
/// </summary>
public interface IContract
{
}
