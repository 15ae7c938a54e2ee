namespace gnu.java.awt.color
{
    /// <summary>
    /// This abstract class is implemented by several native CMMs, and 
    /// probably should remain non-public. It provides a shortcut for 
    /// colorspace conversions via CIE XYZ, and other methods of conversion
    /// that cannot be accessed elsewhere.
    /// </summary>
    public interface ColorSpaceConverter
    {
        /// <summary>
        /// Translates a color in the specified ICC_Profile colorspace to 
        /// a CIEXYZ color value.
        /// </summary>
        /// <param name="in">array containing the color value in the corresponding colorspace</param>
        /// <returns>a float array containing XYZ tristimulus values.</returns>
        float[] toCIEXYZ(float[] @in);

        /// <summary>
        /// Translates from CIEXYZ to the color values of the profile.
        /// </summary>
        /// <param name="in">array of three floats containing linear XYZ tristimulus values</param>
        /// <returns>a float array containing normalized color values for the corresponding colorspace</returns>
        float[] fromCIEXYZ(float[] @in);

        /// <summary>
        /// Translates from the specified source colorspace to CS_sRGB 
        /// (the implicit profiles) by the PCS link.
        /// Other RGB spaces might alter the quality of the conversion 
        /// considerably, but are not used because of the performance
        /// penalty from such conversions.
        /// </summary>
        /// <param name="in">the values to convert - array of Xsize*3 float</param>
        /// <returns>array of sets (Xsize * 3) of r/g/b float values</returns>
        float[] toRGB(float[] @in);

        /// <summary>
        /// Translates from CS_sRGB (the PCS) to colors in the supplied profile
        /// </summary>
        /// <param name="in">array of threesr float values corresponding to the standard rgb color</param>
        /// <returns> values of the color in the destination colorspace. </returns>
        float[] fromRGB(float[] @in);
    }
}
