namespace MiroTro.App.Fusion.Dto.Buffers
{
    /// <summary>PointDto class.</summary>
    public class PointDto
    {
        /// <summary>Gets or sets the X.</summary>
        public int X
        {
            get;

            set;
        }

        /// <summary>Gets or sets the Y.</summary>
        public int Y
        {
            get;

            set;
        }
    }
}
