/*
 * Redraws a needle gauge in PictureBox2 when Button4 is clicked. The numeric text of Label171 is
 * bucketed into a whole-degree angle and stored in TrackBar3, and the rest of the method reads
 * that track bar value as its angle. The angle picks a hand-tuned (xx, yy) corner offset from a
 * lookup chain and is also converted to radians. Both feed a three-point DrawImage call that
 * rotates the needle resource onto a fresh bitmap the size of the picture box. That bitmap then
 * replaces the box's image, and the old one is disposed.
 */
using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Media;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace 家庭用コントローラー変換器
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each click rebuilds the gauge image from scratch. Between clicks, only the value left in
        /// TrackBar3 and the bitmap shown in PictureBox2 carry over.
        /// </summary>
        private void Button4_Click(object sender, System.EventArgs e) // テストボタン
        {
            // The canvas takes PictureBox2's current size, so any part of the rotated needle that
            // falls outside it is clipped.
            var newImage = new Bitmap(PictureBox2.Width, PictureBox2.Height); // 新しいビットマップ（こんなかに描画して表示するんだよ）
            var newImage_graphics = Graphics.FromImage(newImage);
            // This is a working bitmap built from the needle resource, and it is disposed once
            // drawing is done.
            var buf = new Bitmap(My.Resources.Resources.needle);
            if (Conversions.ToDouble(Label171.Text) < 0d)
                TrackBar3.Value = -52;
            else if (Conversions.ToDouble(Label171.Text) > 641d)
                TrackBar3.Value = 64;
            else if (Conversions.ToDouble(Label171.Text) > 512d)
                TrackBar3.Value = (int)Math.Round(Conversion.Int((Conversions.ToDouble(Label171.Text) - 1d) / 5.55) - 51d); // 0度〜256度まで
            else
                TrackBar3.Value = (int)Math.Round(Conversion.Int((Conversions.ToDouble(Label171.Text) - 1d) / 5.662921348314) - 51d); // 0度〜512度まで
            // 180/Math.PI is computed in double, so dividing the degree value by about 57.2958
            // gives radians, e.g. 30 becomes 0.5236. Because screen y grows downward, positive
            // angles turn the needle clockwise.
            double rad = TrackBar3.Value / (180 / Math.PI);
            // Both start at zero and receive exactly one offset from the chain below.
            float xx = 0, yy = 0;

            // This gives the canvas position of the needle image's top-left corner for each angle.
            // The rotation below pivots on that corner, so this table is what moves it for every
            // angle. The entries are fixed constants rather than a formula, so a wider angle range
            // needs new entries. The entry for 65 is never reached from the mapping above, and a
            // value with no entry would leave the corner at 0,0.
            if (TrackBar3.Value == 0) { xx += 0; yy += 0; } // 0は中心だからね
            else if (TrackBar3.Value == 1) { xx += 2.5f; yy += -2.5f; }
            else if (TrackBar3.Value == 2) { xx += 5; yy += -5; }
            else if (TrackBar3.Value == 3) { xx += 7.5f; yy += -7; }
            else if (TrackBar3.Value == 4) { xx += 10; yy += -9.1f; }
            else if (TrackBar3.Value == 5) { xx += 12.5f; yy += -11.25f; }
            else if (TrackBar3.Value == 6) { xx += 15; yy += -13.25f; }
            else if (TrackBar3.Value == 7) { xx += 17.5f; yy += -15.25f; }
            else if (TrackBar3.Value == 8) { xx += 20.25f; yy += -17.25f; }
            else if (TrackBar3.Value == 9) { xx += 23; yy += -19.25f; }
            else if (TrackBar3.Value == 10) { xx += 25.5f; yy += -21.25f; }
            else if (TrackBar3.Value == 11) { xx += 28.25f; yy += -23.25f; }
            else if (TrackBar3.Value == 12) { xx += 31; yy += -25.25f; }
            else if (TrackBar3.Value == 13) { xx += 33.75f; yy += -27.25f; }
            else if (TrackBar3.Value == 14) { xx += 36.5f; yy += -29; }
            else if (TrackBar3.Value == 15) { xx += 39.5f; yy += -30.5f; }
            else if (TrackBar3.Value == 16) { xx += 42.5f; yy += -32; }
            else if (TrackBar3.Value == 17) { xx += 45.5f; yy += -33.5f; }
            else if (TrackBar3.Value == 18) { xx += 48.5f; yy += -35.25f; }
            else if (TrackBar3.Value == 19) { xx += 51.5f; yy += -37; }
            else if (TrackBar3.Value == 20) { xx += 54.5f; yy += -38.6f; }
            else if (TrackBar3.Value == 21) { xx += 57.5f; yy += -39.7f; }
            else if (TrackBar3.Value == 22) { xx += 60.5f; yy += -41.2f; }
            else if (TrackBar3.Value == 23) { xx += 63.5f; yy += -42.5f; }
            else if (TrackBar3.Value == 24) { xx += 66.5f; yy += -43.8f; }
            else if (TrackBar3.Value == 25) { xx += 69.5f; yy += -45.1f; }
            else if (TrackBar3.Value == 26) { xx += 72.75f; yy += -46; }
            else if (TrackBar3.Value == 27) { xx += 76; yy += -47; }
            else if (TrackBar3.Value == 28) { xx += 79.25f; yy += -48; }
            else if (TrackBar3.Value == 29) { xx += 82.5f; yy += -48.7f; }
            else if (TrackBar3.Value == 30) { xx += 85.5f; yy += -49.7f; }
            else if (TrackBar3.Value == 31) { xx += 88.5f; yy += -50.5f; }
            else if (TrackBar3.Value == 32) { xx += 92; yy += -51.5f; }
            else if (TrackBar3.Value == 33) { xx += 95.25f; yy += -52.5f; }
            else if (TrackBar3.Value == 34) { xx += 98.5f; yy += -53.25f; }
            else if (TrackBar3.Value == 35) { xx += 102; yy += -53.8f; }
            else if (TrackBar3.Value == 36) { xx += 105; yy += -54.1f; }
            else if (TrackBar3.Value == 37) { xx += 108.5f; yy += -54.5f; }
            else if (TrackBar3.Value == 38) { xx += 112; yy += -55.5f; }
            else if (TrackBar3.Value == 39) { xx += 115; yy += -55.5f; }
            else if (TrackBar3.Value == 40) { xx += 118.5f; yy += -55.5f; }
            else if (TrackBar3.Value == 41) { xx += 122; yy += -55.5f; }
            else if (TrackBar3.Value == 42) { xx += 125; yy += -55.5f; }
            else if (TrackBar3.Value == 43) { xx += 128.5f; yy += -55.5f; }
            else if (TrackBar3.Value == 44) { xx += 132; yy += -55.5f; }
            else if (TrackBar3.Value == 45) { xx += 135; yy += -55.5f; }
            else if (TrackBar3.Value == 46) { xx += 138; yy += -55.5f; }
            else if (TrackBar3.Value == 47) { xx += 141.5f; yy += -55.5f; }
            else if (TrackBar3.Value == 48) { xx += 145; yy += -55.5f; }
            else if (TrackBar3.Value == 49) { xx += 148.5f; yy += -55.5f; }
            else if (TrackBar3.Value == 50) { xx += 151.5f; yy += -55.25f; }
            else if (TrackBar3.Value == 51) { xx += 155; yy += -55.125f; }
            else if (TrackBar3.Value == 52) { xx += 158; yy += -54.25f; }
            else if (TrackBar3.Value == 53) { xx += 161.25f; yy += -54.25f; }
            else if (TrackBar3.Value == 54) { xx += 164.75f; yy += -54; }
            else if (TrackBar3.Value == 55) { xx += 168; yy += -53; }
            else if (TrackBar3.Value == 56) { xx += 171.5f; yy += -53; }
            else if (TrackBar3.Value == 57) { xx += 175; yy += -52.5f; }
            else if (TrackBar3.Value == 58) { xx += 178; yy += -51; }
            else if (TrackBar3.Value == 59) { xx += 181; yy += -50.75f; }
            else if (TrackBar3.Value == 60) { xx += 184.25f; yy += -49.75f; }
            else if (TrackBar3.Value == 61) { xx += 187.5f; yy += -48.75f; }
            else if (TrackBar3.Value == 62) { xx += 190.75f; yy += -47.75f; }
            else if (TrackBar3.Value == 63) { xx += 194; yy += -46.75f; }
            else if (TrackBar3.Value == 64) { xx += 197.5f; yy += -45.75f; }
            else if (TrackBar3.Value == 65) { xx += 199; yy += -46.75f; }
            else if (TrackBar3.Value == -1) { xx += -2.25f; yy += 2.5f; }
            else if (TrackBar3.Value == -2) { xx += -4.5f; yy += 5; }
            else if (TrackBar3.Value == -3) { xx += -6.625f; yy += 7.5f; }
            else if (TrackBar3.Value == -4) { xx += -8.75f; yy += 10; }
            else if (TrackBar3.Value == -5) { xx += -11; yy += 12.5f; }
            else if (TrackBar3.Value == -6) { xx += -13; yy += 15; }
            else if (TrackBar3.Value == -7) { xx += -15.25f; yy += 17.5f; }
            else if (TrackBar3.Value == -8) { xx += -17.25f; yy += 20.25f; }
            else if (TrackBar3.Value == -9) { xx += -19.25f; yy += 22.75f; }
            else if (TrackBar3.Value == -10) { xx += -21.25f; yy += 25.25f; }
            else if (TrackBar3.Value == -11) { xx += -23.25f; yy += 28; }
            else if (TrackBar3.Value == -12) { xx += -25.25f; yy += 31; }
            else if (TrackBar3.Value == -13) { xx += -27.25f; yy += 34; }
            else if (TrackBar3.Value == -14) { xx += -29; yy += 37; }
            else if (TrackBar3.Value == -15) { xx += -30.5f; yy += 40; }
            else if (TrackBar3.Value == -16) { xx += -32; yy += 43; }
            else if (TrackBar3.Value == -17) { xx += -33.5f; yy += 46; }
            else if (TrackBar3.Value == -18) { xx += -35; yy += 49; }
            else if (TrackBar3.Value == -19) { xx += -36.5f; yy += 52; }
            else if (TrackBar3.Value == -20) { xx += -37.75f; yy += 54.75f; }
            else if (TrackBar3.Value == -21) { xx += -39.25f; yy += 57.625f; }
            else if (TrackBar3.Value == -22) { xx += -40.75f; yy += 60.375f; }
            else if (TrackBar3.Value == -23) { xx += -42; yy += 63.375f; }
            else if (TrackBar3.Value == -24) { xx += -43.25f; yy += 66.375f; }
            else if (TrackBar3.Value == -25) { xx += -44.375f; yy += 69.4f; }
            else if (TrackBar3.Value == -26) { xx += -45.5f; yy += 72.5f; }
            else if (TrackBar3.Value == -27) { xx += -46.5f; yy += 75.6f; }
            else if (TrackBar3.Value == -28) { xx += -47.5f; yy += 78.7f; }
            else if (TrackBar3.Value == -29) { xx += -48.5f; yy += 81.8f; }
            else if (TrackBar3.Value == -30) { xx += -49.5f; yy += 84.9f; }
            else if (TrackBar3.Value == -31) { xx += -50.5f; yy += 88.25f; }
            else if (TrackBar3.Value == -32) { xx += -51.5f; yy += 91.75f; }
            else if (TrackBar3.Value == -33) { xx += -52.5f; yy += 95.375f; }
            else if (TrackBar3.Value == -34) { xx += -53; yy += 98.375f; }
            else if (TrackBar3.Value == -35) { xx += -53.5f; yy += 101.375f; }
            else if (TrackBar3.Value == -36) { xx += -54; yy += 105.25f; }
            else if (TrackBar3.Value == -37) { xx += -54.2f; yy += 109.25f; }
            else if (TrackBar3.Value == -38) { xx += -54.4f; yy += 112.75f; }
            else if (TrackBar3.Value == -39) { xx += -54.6f; yy += 115.5f; }
            else if (TrackBar3.Value == -40) { xx += -54.8f; yy += 119; }
            else if (TrackBar3.Value == -41) { xx += -55.1f; yy += 122; }
            else if (TrackBar3.Value == -42) { xx += -55.5f; yy += 125.375f; }
            else if (TrackBar3.Value == -43) { xx += -55.5f; yy += 128.5f; }
            else if (TrackBar3.Value == -44) { xx += -55.5f; yy += 132; }
            else if (TrackBar3.Value == -45) { xx += -55.5f; yy += 135.5f; }
            else if (TrackBar3.Value == -46) { xx += -55.5f; yy += 139; }
            else if (TrackBar3.Value == -47) { xx += -55.5f; yy += 142.5f; }
            else if (TrackBar3.Value == -48) { xx += -55.5f; yy += 146; }
            else if (TrackBar3.Value == -49) { xx += -55.25f; yy += 149; }
            else if (TrackBar3.Value == -50) { xx += -55; yy += 152; }
            else if (TrackBar3.Value == -51) { xx += -54.75f; yy += 155; }
            else if (TrackBar3.Value == -52) { xx += -54.5f; yy += 159; }

            // A is where the image's upper-right corner lands: the top edge runs from (xx, yy)
            // along the angle for the image's width. At 0 degrees A is (xx + width, yy).
            var A_x = xx + (buf.Width) * (float)Math.Cos(rad);
            var A_y = yy + (buf.Width) * (float)Math.Sin(rad);
            // B is the lower-left corner. Its direction (-sin, cos) is the top edge's direction
            // turned a quarter turn, so the result is a pure rotation with no skew or scaling. At
            // 90 degrees A is (xx, yy + width) and B is (xx - height, yy).
            var B_x = xx - (buf.Height) * (float)Math.Sin(rad);
            var B_y = yy + (buf.Height) * (float)Math.Cos(rad);
            // DrawImage expects these points in the order upper-left, upper-right, lower-left.
            // Swapping the last two would mirror the needle.
            var pts = new[] { new PointF(xx, yy), new PointF(A_x, A_y), new PointF(B_x, B_y) };
            // GDI+ infers the fourth corner, so the needle is drawn as the parallelogram these
            // three points define.
            newImage_graphics.DrawImage(buf, pts); // 描画
            // The source bitmap, the Graphics and the bitmap the picture box showed before are
            // disposed here. newImage is not disposed, because the picture box keeps displaying it.
            buf.Dispose();
            newImage_graphics.Dispose();
            // The old image is disposed while still assigned, but the new one is set on the next
            // line within the same UI-thread handler. No paint runs in between, so the box never
            // draws the disposed bitmap.
            if (PictureBox2.Image != null) PictureBox2.Image.Dispose();
            PictureBox2.Image = newImage; // ピクチャーボックスに、ビットマップを表示
        }
    }
}
