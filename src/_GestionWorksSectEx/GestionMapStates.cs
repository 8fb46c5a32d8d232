/*
 * Defines named states with fixed, non-contiguous integer values.
 */
namespace _GestionWorksSectEx
{
    /// <summary>
    /// GestionMapStates
    /// </summary>
    public enum GestionMapStates
    {
        /// <summary>
        /// No member is zero, so a default-initialized value matches no named state.
        /// </summary>
        Inerte = 1,
        Open = 10,
        New = 11,
        Clone = 50,
        CloseMap=51,
        QuitWithDelete = 91,
    }
}
