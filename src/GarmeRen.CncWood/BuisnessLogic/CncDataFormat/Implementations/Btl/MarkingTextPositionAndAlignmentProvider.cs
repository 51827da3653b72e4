/*
 * Maps a marking text's yes/no flag, vertical position and horizontal position to an integer code
 * for a BTL marking, using a lookup table filled once in the constructor. CalculateNumber builds
 * the same kind of string key from a BTLxXml.TextType and reads the table. Overlapping rotated
 * text gets a fixed result first, and anything unmatched or failing falls back to 197.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;
using GarmeRen.Revit.FramingExtensions4D.Classes.CNC;

namespace GarmeRen.CncWood.BuisnessLogic.CncDataFormat.Implementations.Btl
{
    public class MarkingTextPositionAndAlignmentProvider
    {
        /// <summary>
        /// Each key is the text of the yes/no value followed by the vertical and horizontal
        /// position, so Yes + Bottom + Right is the key of the 147 entry. The table is filled only
        /// in the constructor and read only in CalculateNumber.
        /// </summary>
        private Dictionary<string, int> _positionBits;

        public MarkingTextPositionAndAlignmentProvider()
        {
            // Holds 18 entries, one for each mix of Yes/No, Bottom/Center/Top and Right/Auto/Left.
            // Dictionary.Add throws on a repeated key, so adding a duplicate combination here
            // would make the constructor fail.
            _positionBits = new Dictionary<string, int>();

            //Draw Text Yes
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}"
                   + $"{MarkingConfig.BtlMarkingVerticalPosition.Bottom}"
                   + $"{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 147);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}"
                   + $"{MarkingConfig.BtlMarkingVerticalPosition.Bottom}"
                    + $"{MarkingConfig.BtlMarkingHorizontalPosition.Auto}", 163);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}"
                    + $"{MarkingConfig.BtlMarkingVerticalPosition.Bottom}"
                    + $"{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 195);


            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}"
                   + $"{MarkingConfig.BtlMarkingVerticalPosition.Center}"
                   + $"{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 149);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}"
                   + $"{MarkingConfig.BtlMarkingVerticalPosition.Center}"
                    + $"{MarkingConfig.BtlMarkingHorizontalPosition.Auto}", 165);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}"
                    + $"{MarkingConfig.BtlMarkingVerticalPosition.Center}"
                    + $"{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 197);


            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}"
                   + $"{MarkingConfig.BtlMarkingVerticalPosition.Top}"
                   + $"{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 153);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}"
                   + $"{MarkingConfig.BtlMarkingVerticalPosition.Top}"
                    + $"{MarkingConfig.BtlMarkingHorizontalPosition.Auto}", 169);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.Yes}"
                    + $"{MarkingConfig.BtlMarkingVerticalPosition.Top}"
                    + $"{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 201);

            //Don't Draw Text
            //Start
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}"
                    + $"{MarkingConfig.BtlMarkingVerticalPosition.Bottom}"
                    + $"{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 146);

            // Each No entry holds its matching Yes entry's value minus one, e.g. No + Bottom +
            // Right is 146 against 147 for Yes + Bottom + Right.
            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}"
                    + $"{MarkingConfig.BtlMarkingVerticalPosition.Bottom}"
                     + $"{MarkingConfig.BtlMarkingHorizontalPosition.Auto}", 162);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}"
                     + $"{MarkingConfig.BtlMarkingVerticalPosition.Bottom}"
                     + $"{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 194);


            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}"
                    + $"{MarkingConfig.BtlMarkingVerticalPosition.Center}"
                    + $"{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 148);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}"
                    + $"{MarkingConfig.BtlMarkingVerticalPosition.Center}"
                     + $"{MarkingConfig.BtlMarkingHorizontalPosition.Auto}", 164);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}"
                     + $"{MarkingConfig.BtlMarkingVerticalPosition.Center}"
                     + $"{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 196);


            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}"
                    + $"{MarkingConfig.BtlMarkingVerticalPosition.Top}"
                    + $"{MarkingConfig.BtlMarkingHorizontalPosition.Right}", 152);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}"
                    + $"{MarkingConfig.BtlMarkingVerticalPosition.Top}"
                     + $"{MarkingConfig.BtlMarkingHorizontalPosition.Auto}", 168);

            _positionBits.Add($"{MarkingConfig.BtlMarkingTextYesNo.No}"
                     + $"{MarkingConfig.BtlMarkingVerticalPosition.Top}"
                     + $"{MarkingConfig.BtlMarkingHorizontalPosition.Left}", 200);

            //End
        }

        /// <summary>
        /// Returns 1093 for text flagged RotatedAsOverllaping without looking at its positions.
        /// Otherwise it returns the table value for its three properties, or 197 when that
        /// combination is absent.
        /// </summary>
        public int CalculateNumber(BTLxXml.TextType txt)
        {
            // The table holds the same 197 for Yes + Center + Left, so unmatched text is coded
            // like that combination.
            var position = 197; //default Center Left, YES text, no Overlaping

            // Any exception, including the NullReferenceException from a null txt, is swallowed
            // and the method returns the 197 fallback.
            try
            {
                // This check comes before the key lookup, so the overlapping result wins over any
                // position settings.
                if (txt.RotatedAsOverllaping)
                {
                    return 1093;
                }

                // The properties must format to exactly the text used in the constructor keys,
                // e.g. Yes, Top, Auto gives the key of the 169 entry. Any other spelling or casing
                // misses the lookup and leaves 197.
                string key = $"{txt.TextYesNo}{txt.VerticalPosition}{txt.HorizontalPosition}";
                // ContainsKey guards the indexer, which would otherwise throw KeyNotFoundException
                // for an unknown key.
                if (_positionBits.ContainsKey(key))
                {
                    position = _positionBits[key];
                }
            }
            catch
            {

            }

            return position;
        }
    }
}
