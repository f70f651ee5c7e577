/*
 * Measures how wide a string renders in a default Android Paint at the given text size and rounds
 * up, so 12.3 becomes 13; null or empty text measures 0.
 */
using Android.Graphics;
using TORNERIA.Mobile.Core.Services.OA;
using System;

namespace TORNERIA.Mobile.Droid.Service
{
    public class CommonMethodService_Android : ICommonMethodService
    {
        public double WordsWidth(string words, int fontSize)
        {
            if (string.IsNullOrEmpty(words))
            {
                return 0;
            }
            double totalWidth = 0;
            Paint mPaint = new Paint();
            mPaint.TextSize = fontSize;
            totalWidth = mPaint.MeasureText(words);
            return Math.Ceiling(totalWidth);
        }
    }
}
