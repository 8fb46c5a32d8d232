namespace _TeclaConfIbTdCoLight
{
	/// <summary>
	/// Tecla de configuracion con los mismos miembros que TeclaConfIbTdLight.
	/// </summary>
	public class TeclaConfIbTdCoLight : _TeclaConfIbTdLight.TeclaConfIbTdLight
	{
	}
}
