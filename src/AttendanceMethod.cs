/*
 * Lists the attendance modes, each pinned to a fixed integer from 0 to 4.
 */
namespace Evrerel.OA.HR;

public enum AttendanceMethod
{
    Normal = 0,
    Flexible = 1,
    Free = 2,
    Exception = 3,
    Agile = 4
}
