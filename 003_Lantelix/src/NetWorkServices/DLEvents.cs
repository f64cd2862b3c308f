/*
 * Declares two plain enums whose members take implicit values from zero.
 */
#region references


#endregion 

namespace Lantelix.NetWorkServices
{
    public enum EvtDLPosition
    {
        Begin,
        End,
        Error
    }

    public enum EvtDLState
    {
        /// <summary>
        /// Init is zero, so an unset EvtDLState equals Init.
        /// </summary>
        Init,
        Downloading,
        Success,
        Failled
    }
}
