using System.Linq;

namespace MiroTro.Projects
{
    // Project state
    public enum ProjectState
    {
        // Project is OK
        Ok, 
        // Project is locked by check out operation. Only lock owner can update master file
        LockedByUser, 
        // Project is locked by submit change operation
        ChangeSubmitted,
        // Project is locked by update
        RunningUpdate,

        //Project is deactivated
        Deactivated,

        //Project was deactivated but is locked by update
        DeactivatedPendingUpdate,

        //project is locked by system
        LockedBySystem,

        // project is orphaned subproject - It means that it was subproject but was removed from all programs where it was referenced 
        OrphanedSubproject,
        // project is unreferenced subproject - It means that it was not subproject ( isreferenced is false) and it has program Id
        UnreferencedSubproject,
    }
    /// <summary>
    /// Active/deactivated state, kept separate from ProjectState.
    /// </summary>
    public enum ProjectActiveState
    {
        /// <summary>
        /// None is zero, so it is the default when no state is given.
        /// </summary>
        None,
        Active,
        Deactivated,
    }
    /// <summary>
    /// Lock state where None is zero and is the default, separate from both Locked and Unlocked.
    /// </summary>
    public enum ProjectLockType
    {
        None,
        Locked,
        Unlocked,
    }
}
