/*
 * Enumerates commercial zones as fixed integers, zero meaning undefined.
 */
namespace BrivaBex
{
	public enum COMMERCIAL_ZONE
	{
		COMZONE_UNDEFINED		= 0,
		COMZONE_ULTRA_EDITION	= 1,
		COMZONE_ROTW			= 2,
		COMZONE_JAPAN			= 3
	}
}
