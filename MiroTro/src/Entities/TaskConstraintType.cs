/*
 * Task constraint types; AsLateAsPossible keeps value 1 but is marked obsolete as an error, so any
 * use of it fails to compile.
 */
using System;

namespace MiroTro.Entities
{
    public enum TaskConstraintType
    {
        AsSoonAsPossible = 0,
        [Obsolete("This type is Obsoleted", true)]
        AsLateAsPossible = 1,
        MustStartOn = 2,
        MustFinishOn = 3,
        StartNoEarlierThan = 4,
        StartNoLaterThan = 5,
        FinishNoEarlierThan = 6,
        FinishNoLaterThan = 7
    }
}
