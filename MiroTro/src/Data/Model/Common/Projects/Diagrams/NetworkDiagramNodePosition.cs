/*
 * Diagram node coordinate with value equality: the operators and Equals compare X and Y, and the
 * hash combines both.
 */
namespace MiroTro.Data.Model.Common.Projects.Diagrams;

public struct NetworkDiagramNodePosition
{
    public float X { get; set; }

    public float Y { get; set; }

    /// <summary>
    /// Uses float ==, so a NaN coordinate makes two positions unequal here, while Equals treats NaN
    /// as equal to NaN.
    /// </summary>
    public static bool operator ==(NetworkDiagramNodePosition left, NetworkDiagramNodePosition right)
    {
        return left.X == right.X && left.Y == right.Y;
    }

    public static bool operator !=(NetworkDiagramNodePosition left, NetworkDiagramNodePosition right)
    {
        return !(left == right);
    }

    public bool Equals(NetworkDiagramNodePosition other)
    {
        return X.Equals(other.X) && Y.Equals(other.Y);
    }

    public override bool Equals(object obj)
    {
        return obj is NetworkDiagramNodePosition other && Equals(other);
    }

    public override int GetHashCode()
    {
        unchecked
        {
            // unchecked lets the multiply wrap instead of throwing in a checked context. Scaling
            // X's hash keeps swapped pairs like (1,2) and (2,1) from colliding in general.
            return (X.GetHashCode() * 397) ^ Y.GetHashCode();
        }
    }
}
