/*
 * OpenCV filtering path: it reads an item's cleared page image in grayscale, binarizes it with an
 * adaptive Gaussian threshold, sharpens it and saves it to the given path.
 */
using DalreFen.Core.Items;
using OpenCvSharp;
using System.Collections.Generic;
using System.Drawing;
using System;
namespace DalreFen.Core
{
    public static class OpenCVExt
    {
        public static void EnhanceImageQualityEmguCV(this InvoiceItem item, string destFile)
        {
            Mat source = new Mat(item.ClearImagePath, ImreadModes.Grayscale);
            Mat destination = new Mat();
            // Each pixel is compared with a Gaussian-weighted mean of its 45x45 neighbourhood
            // minus 9; pixels above that become 255 and the others become 0.
            Cv2.AdaptiveThreshold(source, destination, 255, AdaptiveThresholdTypes.GaussianC, ThresholdTypes.Binary, 45, 9);
            ToSharpen(destination);
            destination.SaveImage(destFile);
           
        }
        static void ToSharpen(Mat mat)
        {
            Mat guassian = new Mat();
            Cv2.GaussianBlur(mat, guassian, new OpenCvSharp.Size(), 4, 0, BorderTypes.Reflect101);
            float alpha = 3;
            ((mat*(1+alpha))-(guassian*alpha)).ToMat().CopyTo(mat);
            guassian.Release();
        }

    }
}
