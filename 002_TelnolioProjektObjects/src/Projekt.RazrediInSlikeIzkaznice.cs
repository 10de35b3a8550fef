/*
 * Derives display values for the energy certificate from the project's computed figures and keeps
 * editing state in step. Two getters sort QHndAu and QfAu into letter classes over the same bands.
 * The image getters each draw a scale bitmap, place one or two arrows on it by mapping a value to
 * pixels, and return the result as PNG bytes. Each ...FormObiskan setter, like the TipIzracunaID,
 * kurilna sezona and energent ID setters, first passes whether the value changed to Modified,
 * which only ever turns on, then stores the value and runs a follow-up call. The two energent ID
 * setters also keep each energent's UporabljenVProjektih list in step with the energents this
 * project uses.
 */
using System;
using System.Collections.Generic;
using ElveRen;
using System.Drawing;
using System.IO;

namespace Telnolio.ProjektObjects
{
    public partial class Projekt
    {
        #region Lastnosti

        /// <summary>
        /// Maps QHndAu onto a class letter. Bands are open at the bottom and closed at the top, so
        /// 10 gives A1 and 10.5 gives A2. Anything not in (0, 210], including 0, negative values
        /// and NaN, fails every test and falls through to G.
        /// </summary>
        public string EnergetskaIzkaznicaQHndAuRazred
        {
            get
            {
                if (QHndAu > 0 && QHndAu <= 10)
                    return "A1";
                else if (QHndAu > 10 && QHndAu <= 15)
                    return "A2";
                else if (QHndAu > 15 && QHndAu <= 25)
                    return "B1";
                else if (QHndAu > 25 && QHndAu <= 35)
                    return "B2";
                else if (QHndAu > 35 && QHndAu <= 60)
                    return "C";
                else if (QHndAu > 60 && QHndAu <= 105)
                    return "D";
                else if (QHndAu > 105 && QHndAu <= 150)
                    return "E";
                else if (QHndAu > 150 && QHndAu <= 210)
                    return "F";
                else
                    return "G";
            }
        }

        /// <summary>
        /// Drawn as the white arrow on both PotrebnaToplotaZaOgrevanje images. The setter only
        /// stores the value and does not touch Modified.
        /// </summary>
        public double QHndAuRef
        {
            get
            {
                return qHndAuRef;
            }
            set
            {
                qHndAuRef = value;
            }
        }
        /// <summary>
        /// Plain stored value like QHndAuRef; assigning it does not mark the project as modified.
        /// </summary>
        public double QHndRef
        {
            get
            {
                return qHndRef;
            }
            set
            {
                qHndRef = value;
            }
        }

        /// <summary>
        /// Uses the same bands as EnergetskaIzkaznicaQHndAuRazred but reads QfAu, so QfAu = 60
        /// gives C and 60.1 gives D. Change both getters together if the bands move.
        /// </summary>
        public string EnergetskaIzkaznicaQfAuRazred
        {
            get
            {
                if (QfAu > 0 && QfAu <= 10)
                    return "A1";
                else if (QfAu > 10 && QfAu <= 15)
                    return "A2";
                else if (QfAu > 15 && QfAu <= 25)
                    return "B1";
                else if (QfAu > 25 && QfAu <= 35)
                    return "B2";
                else if (QfAu > 35 && QfAu <= 60)
                    return "C";
                else if (QfAu > 60 && QfAu <= 105)
                    return "D";
                else if (QfAu > 105 && QfAu <= 150)
                    return "E";
                else if (QfAu > 150 && QfAu <= 210)
                    return "F";
                else
                    return "G";
            }
        }

        /// <summary>
        /// Plain flag with no side effects; IzpolnjujeZahtevePravilnikaInfo turns it into one of
        /// two fixed sentences for display.
        /// </summary>
        public bool IzpolnjujeZahtevePravilnika
        {
            get
            {
                return izpolnjujeZahtevePravilnika;
            }
            set
            {
                izpolnjujeZahtevePravilnika = value;
            }
        }

        public string IzpolnjujeZahtevePravilnikaInfo
        {
            get
            {
                if (IzpolnjujeZahtevePravilnika)
                    return "Vse zahteve o toplotni zaščiti po Pravilniku so izpolnjene";
                return "Vse zahteve o toplotni zaščiti po Pravilniku niso izpolnjene";
            }
        }

        /// <summary>
        /// Stored as given; unlike the ...FormObiskan flags, the Qhgl and QhZvezdicagl setters do
        /// not update Modified.
        /// </summary>
        public double Qhgl
        {
            get { return qhgl; }
            set { qhgl = value; }
        }

        public double QhZvezdicagl
        {
            get { return qhZvezdicagl; }
            set { qhZvezdicagl = value; }
        }

        /// <summary>
        /// Each read builds a new bitmap: the EIPT scale with a black arrow above it for QHndAu and
        /// a white arrow below it for QHndAuRef, encoded as PNG. Nothing is cached, so every read
        /// repeats the drawing and encoding.
        /// </summary>
        public byte[] PotrebnaToplotaZaOgrevanjeImage
        {
            get
            {
                // The scale is split into seven segments with limits 15, 35, 60, 105, 150, 210 and
                // 300. Each segment starts at positionBase[i] and spans sirineSegmentov[i] pixels, so
                // positionBase[i] + sirineSegmentov[i] == positionBase[i + 1] (4 + 55 = 59). The last
                // one, 763 + 324, gives the 1087 used for values above 300. Keep both arrays in
                // step if the artwork changes.
                int[] positionBase = { 4, 59, 129, 222, 382, 545, 763 };
                int[] sirineSegmentov = { 55, 70, 93, 160, 163, 218, 324 };

                // The canvas is the scale plus one arrow width across, so a half-width arrow can
                // sit at either end. Its height is the scale plus both arrow heights, leaving a
                // band above and below for the two arrows.
                Bitmap bImage1 = new Bitmap(ProjektObjects.Properties.Resources.EIPT.Width + ProjektObjects.Properties.Resources.EICrnaPuscica.Width,
                    ProjektObjects.Properties.Resources.EIPT.Height + ProjektObjects.Properties.Resources.EIBelaPuscica.Height + ProjektObjects.Properties.Resources.EICrnaPuscica.Height);

                Graphics gImage1 = Graphics.FromImage(bImage1);

                gImage1.FillRectangle(Brushes.White, 0, 0, bImage1.Width, bImage1.Height);
                // The scale is shifted right by half the white arrow's width and down by the black
                // arrow's height, so the black arrow gets the top band to itself.
                gImage1.DrawImage(ProjektObjects.Properties.Resources.EIPT,
                    new Rectangle(new Point(ProjektObjects.Properties.Resources.EIBelaPuscica.Width / 2, ProjektObjects.Properties.Resources.EICrnaPuscica.Height),
                        ProjektObjects.Properties.Resources.EIPT.Size));

                // Left edge of the scale on the canvas. Every arrow position below adds it before
                // the arrow is centred.
                int gumbX1 = ProjektObjects.Properties.Resources.EIBelaPuscica.Width / 2;
                // If QHndAu is NaN, no branch below matches and the arrow is placed from 0.
                int positionX1 = 0;

                // Kazalec za QHndAu

                if (QHndAu <= 15)
                {
                    // Each branch interpolates linearly inside one segment: the value's share of
                    // that segment's range (15, 20, 25, 45, 45, 60 and 90 wide) times the
                    // segment's pixel width, plus its start. Values of 0 or below also land here,
                    // giving positions at or left of positionBase[0]. Math.Round uses banker's
                    // rounding, so an exact .5 goes to the even neighbour.
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round(((QHndAu / 15) * sirineSegmentov[0]))) + positionBase[0];
                }
                else if (QHndAu > 15 && QHndAu <= 35)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 15) / 20) * sirineSegmentov[1]))) + positionBase[1];
                }
                else if (QHndAu > 35 && QHndAu <= 60)
                {
                    // Example: QHndAu = 50 gives (50 - 35) / 25 * 93 = 55.8, rounded to 56. Adding
                    // 129 makes 185, then gumbX1 is added.
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 35) / 25) * sirineSegmentov[2]))) + positionBase[2];
                }
                else if (QHndAu > 60 && QHndAu <= 105)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 60) / 45) * sirineSegmentov[3]))) + positionBase[3];
                }
                else if (QHndAu > 105 && QHndAu <= 150)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 105) / 45) * sirineSegmentov[4]))) + positionBase[4];
                }
                else if (QHndAu > 150 && QHndAu <= 210)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 150) / 60) * sirineSegmentov[5]))) + positionBase[5];
                }
                else if (QHndAu > 210 && QHndAu <= 300)
                {
                    // At exactly 300 this yields 90 / 90 * 324 + 763 = 1087, the same as the cap
                    // below, so the arrow does not jump at the boundary.
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 210) / 90) * sirineSegmentov[6]))) + positionBase[6];
                }
                else if (QHndAu > 300)
                {
                    // Above 300 the arrow is pinned to the right end of the last segment, 1087
                    // pixels past the scale's start.
                    positionX1 = gumbX1 + 1087;
                }

                // Moves the arrow left by half its own width so its centre, not its left edge,
                // sits on the computed point.
                positionX1 = positionX1 - Telnolio.ProjektObjects.Properties.Resources.EICrnaPuscica.Width/2;

                // The black arrow goes in the top band, at y = 0, above the scale.
                gImage1.DrawImageUnscaled(ProjektObjects.Properties.Resources.EICrnaPuscica, positionX1, 0);

                // Kazalec za reference

                if (QHndAuRef <= 15)
                {
                    // Same mapping as for QHndAu, applied to QHndAuRef. If QHndAuRef is NaN, no
                    // branch matches and positionX1 keeps the black arrow's already centred
                    // position.
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round(((QHndAuRef / 15) * sirineSegmentov[0]))) + positionBase[0];
                }
                else if (QHndAuRef > 15 && QHndAuRef <= 35)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 15) / 20) * sirineSegmentov[1]))) + positionBase[1];
                }
                else if (QHndAuRef > 35 && QHndAuRef <= 60)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 35) / 25) * sirineSegmentov[2]))) + positionBase[2];
                }
                else if (QHndAuRef > 60 && QHndAuRef <= 105)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 60) / 45) * sirineSegmentov[3]))) + positionBase[3];
                }
                else if (QHndAuRef > 105 && QHndAuRef <= 150)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 105) / 45) * sirineSegmentov[4]))) + positionBase[4];
                }
                else if (QHndAuRef > 150 && QHndAuRef <= 210)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 150) / 60) * sirineSegmentov[5]))) + positionBase[5];
                }
                else if (QHndAuRef > 210 && QHndAuRef <= 300)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 210) / 90) * sirineSegmentov[6]))) + positionBase[6];
                }
                else if (QHndAuRef > 300)
                {
                    positionX1 = gumbX1 + 1087;
                }

                // Centring uses the white arrow's width here, since that is the bitmap drawn next.
                positionX1 = positionX1 - Telnolio.ProjektObjects.Properties.Resources.EIBelaPuscica.Width / 2;

                // The white arrow's y is the black arrow's band plus the scale's height, placing
                // it just below the scale.
                gImage1.DrawImageUnscaled(ProjektObjects.Properties.Resources.EIBelaPuscica, positionX1, ProjektObjects.Properties.Resources.EIPT.Height + ProjektObjects.Properties.Resources.EICrnaPuscica.Height);

                // The Graphics is released before the bitmap is encoded; the bitmap itself is
                // still needed for Save.
                gImage1.Dispose();

                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                // Encodes the finished canvas as PNG into the memory stream; the array taken from
                // that stream is what the getter returns.
                bImage1.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);

                byte[] arr = mStream.GetBuffer();

                mStream.Dispose();
                // The returned array is an ordinary managed array, so it stays usable after the
                // stream and bitmap are disposed.
                bImage1.Dispose();

                return arr;
            }
        }

        /// <summary>
        /// Same construction as PotrebnaToplotaZaOgrevanjeImage, but on the
        /// EI2PotrebnaToplotaZaOgrevanje scale with the ...2 arrows. The segments are narrower, so
        /// the pixel arrays and the cap differ.
        /// </summary>
        public byte[] PotrebnaToplotaZaOgrevanjeImage2
        {
            get
            {
                // Chained like the first image's arrays: 1 + 43 = 44, 44 + 44 = 88, and so on up
                // to 398 + 123 = 521, which is the cap used for values above 300.
                int[] positionBase = { 1, 44, 88, 139, 214, 300, 398 };
                int[] sirineSegmentov = { 43, 44, 51, 75, 86, 98, 123 };

                Bitmap bImage1 = new Bitmap(ProjektObjects.Properties.Resources.EI2PotrebnaToplotaZaOgrevanje.Width + ProjektObjects.Properties.Resources.EICrnaPuscica2.Width,
                    ProjektObjects.Properties.Resources.EI2PotrebnaToplotaZaOgrevanje.Height + ProjektObjects.Properties.Resources.EIBelaPuscica2.Height + ProjektObjects.Properties.Resources.EICrnaPuscica2.Height);

                Graphics gImage1 = Graphics.FromImage(bImage1);

                gImage1.FillRectangle(Brushes.White, 0, 0, bImage1.Width, bImage1.Height);
                gImage1.DrawImage(ProjektObjects.Properties.Resources.EI2PotrebnaToplotaZaOgrevanje,
                    new Rectangle(new Point(ProjektObjects.Properties.Resources.EIBelaPuscica2.Width / 2, ProjektObjects.Properties.Resources.EICrnaPuscica2.Height),
                        ProjektObjects.Properties.Resources.EI2PotrebnaToplotaZaOgrevanje.Size));

                // Two pixels further right than in the first image, which shifts both arrows by
                // the same amount.
                int gumbX1 = ProjektObjects.Properties.Resources.EIBelaPuscica2.Width / 2 + 2;
                int positionX1 = 0;

                // Kazalec za QHndAu

                if (QHndAu <= 15)
                {
                    // Example: QHndAu = 10 gives 10 / 15 * 43 = 28.67, rounded to 29. Adding 1
                    // makes 30 before gumbX1.
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round(((QHndAu / 15) * sirineSegmentov[0]))) + positionBase[0];
                }
                else if (QHndAu > 15 && QHndAu <= 35)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 15) / 20) * sirineSegmentov[1]))) + positionBase[1];
                }
                else if (QHndAu > 35 && QHndAu <= 60)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 35) / 25) * sirineSegmentov[2]))) + positionBase[2];
                }
                else if (QHndAu > 60 && QHndAu <= 105)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 60) / 45) * sirineSegmentov[3]))) + positionBase[3];
                }
                else if (QHndAu > 105 && QHndAu <= 150)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 105) / 45) * sirineSegmentov[4]))) + positionBase[4];
                }
                else if (QHndAu > 150 && QHndAu <= 210)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 150) / 60) * sirineSegmentov[5]))) + positionBase[5];
                }
                else if (QHndAu > 210 && QHndAu <= 300)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAu - 210) / 90) * sirineSegmentov[6]))) + positionBase[6];
                }
                else if (QHndAu > 300)
                {
                    // Matches the end of the last segment, 398 + 123, so 300 and anything above it
                    // share one position.
                    positionX1 = gumbX1 + 521;
                }

                positionX1 = positionX1 - Telnolio.ProjektObjects.Properties.Resources.EICrnaPuscica2.Width / 2;

                gImage1.DrawImageUnscaled(ProjektObjects.Properties.Resources.EICrnaPuscica2, positionX1, 0);

                // Kazalec za reference

                if (QHndAuRef <= 15)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round(((QHndAuRef / 15) * sirineSegmentov[0]))) + positionBase[0];
                }
                else if (QHndAuRef > 15 && QHndAuRef <= 35)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 15) / 20) * sirineSegmentov[1]))) + positionBase[1];
                }
                else if (QHndAuRef > 35 && QHndAuRef <= 60)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 35) / 25) * sirineSegmentov[2]))) + positionBase[2];
                }
                else if (QHndAuRef > 60 && QHndAuRef <= 105)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 60) / 45) * sirineSegmentov[3]))) + positionBase[3];
                }
                else if (QHndAuRef > 105 && QHndAuRef <= 150)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 105) / 45) * sirineSegmentov[4]))) + positionBase[4];
                }
                else if (QHndAuRef > 150 && QHndAuRef <= 210)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 150) / 60) * sirineSegmentov[5]))) + positionBase[5];
                }
                else if (QHndAuRef > 210 && QHndAuRef <= 300)
                {
                    positionX1 = gumbX1 + Convert.ToInt32(Math.Round((((QHndAuRef - 210) / 90) * sirineSegmentov[6]))) + positionBase[6];
                }
                else if (QHndAuRef > 300)
                {
                    positionX1 = gumbX1 + 521;
                }

                positionX1 = positionX1 - Telnolio.ProjektObjects.Properties.Resources.EIBelaPuscica2.Width / 2;

                // As in the first image, the white arrow sits below the scale, past the black
                // arrow's band and the scale's height.
                gImage1.DrawImageUnscaled(ProjektObjects.Properties.Resources.EIBelaPuscica2, positionX1, ProjektObjects.Properties.Resources.EI2PotrebnaToplotaZaOgrevanje.Height + ProjektObjects.Properties.Resources.EICrnaPuscica2.Height);

                gImage1.Dispose();

                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                bImage1.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);

                byte[] arr = mStream.GetBuffer();

                mStream.Dispose();
                bImage1.Dispose();

                return arr;
            }
        }

        /// <summary>
        /// Draws the EIDE scale with a single black arrow for QfAu. The position is a straight
        /// proportion of 0 to 600 onto 1099 pixels, not piecewise like the
        /// PotrebnaToplotaZaOgrevanje images.
        /// </summary>
        public byte[] DovedenaEnergijaZaDelovanjeStavbeImage
        {
            get
            {

                // Only one arrow is drawn, so the height adds just the black arrow's height.
                Bitmap bImage1 = new Bitmap(ProjektObjects.Properties.Resources.EIDE.Width + ProjektObjects.Properties.Resources.EICrnaPuscica.Width,
                    ProjektObjects.Properties.Resources.EIDE.Height + ProjektObjects.Properties.Resources.EICrnaPuscica.Height);

                Graphics gImage1 = Graphics.FromImage(bImage1);

                gImage1.FillRectangle(Brushes.White, 0, 0, bImage1.Width, bImage1.Height);
                gImage1.DrawImage(ProjektObjects.Properties.Resources.EIDE,
                    new Rectangle(new Point(ProjektObjects.Properties.Resources.EICrnaPuscica.Width / 2, ProjektObjects.Properties.Resources.EICrnaPuscica.Height),
                        ProjektObjects.Properties.Resources.EIDE.Size));

                int positionX1 = 0;

                if (QfAu < 600)
                {
                    // Convert.ToInt32 rounds to the nearest integer, with ties to even. Example:
                    // QfAu = 150 gives 150 / 600 * 1099 = 274.75, which rounds to 275.
                    positionX1 = Convert.ToInt32((QfAu / 600) * 1099);
                }
                else
                {
                    // From 600 upward, and for NaN since the comparison fails, the arrow stays at
                    // the full 1099.
                    positionX1 = 1099;
                }

                // A fixed 29-pixel offset is added to every position, including the capped one.
                // This image uses it instead of gumbX1.
                positionX1 = positionX1 + 29;

                positionX1 = positionX1 - Telnolio.ProjektObjects.Properties.Resources.EICrnaPuscica.Width / 2;

                gImage1.DrawImageUnscaled(ProjektObjects.Properties.Resources.EICrnaPuscica, positionX1, 0);

                gImage1.Dispose();

                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                bImage1.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);

                byte[] arr = mStream.GetBuffer();

                mStream.Dispose();
                bImage1.Dispose();

                return arr;
            }
        }

        /// <summary>
        /// Smaller variant of DovedenaEnergijaZaDelovanjeStavbeImage, drawn on the
        /// EI2DovedenaEnergijaZaDelovanjeStavbe scale with the ...2 arrow. QfAu below 600 maps onto
        /// 519 pixels, 600 or more is placed at 521, and then 12 pixels are added.
        /// </summary>
        public byte[] DovedenaEnergijaZaDelovanjeStavbeImage2
        {
            get
            {

                Bitmap bImage1 = new Bitmap(ProjektObjects.Properties.Resources.EI2DovedenaEnergijaZaDelovanjeStavbe.Width + ProjektObjects.Properties.Resources.EICrnaPuscica2.Width,
                    ProjektObjects.Properties.Resources.EI2DovedenaEnergijaZaDelovanjeStavbe.Height + ProjektObjects.Properties.Resources.EICrnaPuscica2.Height);

                Graphics gImage1 = Graphics.FromImage(bImage1);

                gImage1.FillRectangle(Brushes.White, 0, 0, bImage1.Width, bImage1.Height);
                gImage1.DrawImage(ProjektObjects.Properties.Resources.EI2DovedenaEnergijaZaDelovanjeStavbe,
                    new Rectangle(new Point(ProjektObjects.Properties.Resources.EICrnaPuscica2.Width / 2, ProjektObjects.Properties.Resources.EICrnaPuscica2.Height),
                        ProjektObjects.Properties.Resources.EI2DovedenaEnergijaZaDelovanjeStavbe.Size));

                int positionX1 = 0;

                if (QfAu < 600)
                {
                    // Example: QfAu = 300 gives 300 / 600 * 519 = 259.5, which Convert.ToInt32
                    // rounds to the even 260. Adding 12 gives 272 before centring.
                    positionX1 = Convert.ToInt32((QfAu / 600) * 519);
                }
                else
                {
                    positionX1 = 521;
                }

                positionX1 = positionX1 + 12;

                positionX1 = positionX1 - Telnolio.ProjektObjects.Properties.Resources.EICrnaPuscica2.Width / 2;

                gImage1.DrawImageUnscaled(ProjektObjects.Properties.Resources.EICrnaPuscica2, positionX1, 0);

                gImage1.Dispose();

                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                bImage1.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);

                byte[] arr = mStream.GetBuffer();

                mStream.Dispose();
                bImage1.Dispose();

                return arr;
            }
        }

        /// <summary>
        /// Single-arrow image on the EICO2 scale for EmisijeCO2NaEnotoUporabnePovrsine. The value
        /// is mapped linearly from 0 to 175 onto 1091 pixels and capped at 1091 from 175 upward.
        /// </summary>
        public byte[] EmisijeCO2Image
        {
            get
            {

                Bitmap bImage1 = new Bitmap(ProjektObjects.Properties.Resources.EICO2.Width + ProjektObjects.Properties.Resources.EICrnaPuscica.Width,
                    ProjektObjects.Properties.Resources.EICO2.Height + ProjektObjects.Properties.Resources.EICrnaPuscica.Height);

                Graphics gImage1 = Graphics.FromImage(bImage1);

                gImage1.FillRectangle(Brushes.White, 0, 0, bImage1.Width, bImage1.Height);
                gImage1.DrawImage(ProjektObjects.Properties.Resources.EICO2,
                    new Rectangle(new Point(ProjektObjects.Properties.Resources.EICrnaPuscica.Width / 2, ProjektObjects.Properties.Resources.EICrnaPuscica.Height),
                        ProjektObjects.Properties.Resources.EICO2.Size));

                int positionX1 = 0;

                if (EmisijeCO2NaEnotoUporabnePovrsine < 175)
                {
                    // Example: a value of 35 gives 35 / 175 * 1091 = 218.2, so 218. The fixed 20
                    // makes 238 before centring.
                    positionX1 = Convert.ToInt32((EmisijeCO2NaEnotoUporabnePovrsine / 175) * 1091);
                }
                else
                {
                    positionX1 = 1091;
                }

                // This scale uses a 20-pixel offset where EIDE uses 29; each single-arrow scale
                // carries its own constant.
                positionX1 = positionX1 + 20;

                positionX1 = positionX1 - Telnolio.ProjektObjects.Properties.Resources.EICrnaPuscica.Width / 2;

                gImage1.DrawImageUnscaled(ProjektObjects.Properties.Resources.EICrnaPuscica, positionX1, 0);

                gImage1.Dispose();

                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                bImage1.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);

                byte[] arr = mStream.GetBuffer();

                mStream.Dispose();
                bImage1.Dispose();

                return arr;
            }
        }

        /// <summary>
        /// Shows two values on one scale. The black arrow above shows QpAu over 0 to 600, and the
        /// white arrow below shows EmisijeCO2NaEnotoUporabnePovrsine over 0 to 175. Both map onto
        /// the same 519-pixel range with a 12-pixel offset.
        /// </summary>
        public byte[] PrimarnaEnergijaInEmisijeCO2Image
        {
            get
            {

                // The height reserves a band above the scale for the black arrow and one below it
                // for the white arrow.
                Bitmap bImage1 = new Bitmap(ProjektObjects.Properties.Resources.EI2PrimarnaEnergijaInEmisijeCO2.Width + ProjektObjects.Properties.Resources.EICrnaPuscica2.Width,
                    ProjektObjects.Properties.Resources.EI2PrimarnaEnergijaInEmisijeCO2.Height + ProjektObjects.Properties.Resources.EIBelaPuscica2.Height + ProjektObjects.Properties.Resources.EICrnaPuscica2.Height);

                Graphics gImage1 = Graphics.FromImage(bImage1);

                gImage1.FillRectangle(Brushes.White, 0, 0, bImage1.Width, bImage1.Height);
                gImage1.DrawImage(ProjektObjects.Properties.Resources.EI2PrimarnaEnergijaInEmisijeCO2,
                    new Rectangle(new Point(ProjektObjects.Properties.Resources.EICrnaPuscica2.Width / 2, ProjektObjects.Properties.Resources.EICrnaPuscica2.Height),
                        ProjektObjects.Properties.Resources.EI2PrimarnaEnergijaInEmisijeCO2.Size));

                int positionX1 = 0;

                // Both branches assign positionX1, so a NaN QpAu fails the test and takes the 521
                // position.
                if (QpAu < 600)
                {
                    positionX1 = Convert.ToInt32((QpAu / 600) * 519);
                }
                else
                {
                    positionX1 = 521;
                }

                positionX1 = positionX1 + 12;

                positionX1 = positionX1 - Telnolio.ProjektObjects.Properties.Resources.EICrnaPuscica2.Width / 2;

                gImage1.DrawImageUnscaled(ProjektObjects.Properties.Resources.EICrnaPuscica2, positionX1, 0);

                // positionX1 is reassigned on both branches for the second arrow, so nothing
                // carries over from the QpAu arrow.
                if (EmisijeCO2NaEnotoUporabnePovrsine < 175)
                {
                    // Example: 70 gives 70 / 175 * 519 = 207.6, so 208. Adding 12 makes 220 before
                    // centring.
                    positionX1 = Convert.ToInt32((EmisijeCO2NaEnotoUporabnePovrsine / 175) * 519);
                }
                else
                {
                    positionX1 = 521;
                }

                positionX1 = positionX1 + 12;

                positionX1 = positionX1 - Telnolio.ProjektObjects.Properties.Resources.EIBelaPuscica2.Width / 2;

                // The y value places the white arrow under the scale, past the black arrow's band
                // and the scale's height.
                gImage1.DrawImageUnscaled(ProjektObjects.Properties.Resources.EIBelaPuscica2, positionX1, ProjektObjects.Properties.Resources.EI2PrimarnaEnergijaInEmisijeCO2.Height + ProjektObjects.Properties.Resources.EICrnaPuscica2.Height);

                gImage1.Dispose();

                System.IO.MemoryStream mStream = new System.IO.MemoryStream();
                bImage1.Save(mStream, System.Drawing.Imaging.ImageFormat.Png);

                byte[] arr = mStream.GetBuffer();

                mStream.Dispose();
                bImage1.Dispose();

                return arr;
            }
        }

        /// <summary>
        /// Sticky flag: the setter ORs the new value into the stored one, so assigning false never
        /// clears it once it is set. The change-tracking setters below all rely on this and assign
        /// the result of a != comparison.
        /// </summary>
        public bool Modified
        {
            get { return modified; }
            set { modified = modified || value; }
        }

        /// <summary>
        /// Returns QHgn / QHht, with two fixed cases. It returns 0 whenever TipIzracunaID is 3,
        /// which is checked first, and 1 when QHht is 0, which avoids dividing by zero. Example:
        /// QHgn = 40 and QHht = 50 give 0.8.
        /// </summary>
        public double GamaH
        {
            get
            {
                if (TipIzracunaID == 3)
                    return 0;
                if (QHht == 0)
                    return 1;
                else
                    return QHgn / QHht;
            }
        }

        /// <summary>
        /// Same rule as GamaH on the C values: 0 when TipIzracunaID is 3, 1 when QCht is 0,
        /// otherwise QCgn / QCht.
        /// </summary>
        public double GamaC
        {
            get
            {
                if (TipIzracunaID == 3)
                    return 0;
                if (QCht == 0)
                    return 1;
                else
                    return QCgn / QCht;
            }
        }

        public int NapakaID
        {
            get { return napakaID; }
            set { napakaID = value; }
        }

        public bool PodatkiOProjektuFormObiskan
        {
            get { return podatkiOProjektuFormObiskan; }
            set 
            {
                // This setter goes through Modified, so it ORs into the flag rather than replacing
                // it.
                Modified = (podatkiOProjektuFormObiskan != value);
                podatkiOProjektuFormObiskan = value;
                // UpdateNavigacija runs on every assignment, even when the value is unchanged.
                UpdateNavigacija();
            }
        }

        public bool ConeFormObiskan
        {
            get { return coneFormObiskan; }
            set 
            {
                // The comparison runs before the store, so it records whether the flag really
                // changed. The same compare, store, UpdateNavigacija order repeats in each
                // ...FormObiskan setter.
                Modified = (coneFormObiskan != value);
                coneFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool KonstrukcijeProjektaFormObiskan
        {
            get { return konstrukcijeProjektaFormObiskan; }
            set 
            {
                Modified = (konstrukcijeProjektaFormObiskan != value);
                konstrukcijeProjektaFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool PodsistemRazvodOgrevalnegaSistemaFormObiskan
        {
            get
            {
                return podsistemRazvodOgrevalnegaSistemaFormObiskan;
            }
            set
            {
                Modified = (podsistemRazvodOgrevalnegaSistemaFormObiskan != value);
                podsistemRazvodOgrevalnegaSistemaFormObiskan = value;
                UpdateNavigacija();
            }
        }
        public bool PodsistemKurilnaNapravaFormObiskan
        {
            get
            {
                return podsistemKurilnaNapravaFormObiskan;
            }
            set 
            {
                Modified = (podsistemKurilnaNapravaFormObiskan != value);
                podsistemKurilnaNapravaFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool PrioritetaGeneratorjevToploteFormObiskan
        {
            get { return prioritetaGeneratorjevToploteFormObiskan; }
            set 
            {
                Modified = (prioritetaGeneratorjevToploteFormObiskan != value);
                prioritetaGeneratorjevToploteFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool SistemZaPripravoTopleVodeFormObiskan
        {
            get { return sistemZaPripravoTopleVodeFormObiskan; }
            set 
            {
                Modified = (sistemZaPripravoTopleVodeFormObiskan != value);
                sistemZaPripravoTopleVodeFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool SolarniToplotniSistemFormObiskan
        {
            get { return solarniToplotniSistemFormObiskan; }
            set 
            {
                Modified = (solarniToplotniSistemFormObiskan != value);
                solarniToplotniSistemFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool ToplotnaCrpalkaFormObiskan
        {
            get { return toplotnaCrpalkaFormObiskan; }
            set 
            {
                Modified = (toplotnaCrpalkaFormObiskan != value);
                toplotnaCrpalkaFormObiskan = value;
                UpdateNavigacija();
            }
        }

        /// <summary>
        /// Assigning the current value only passes false to Modified and skips everything else. A
        /// real change reruns the four calls in the block below.
        /// </summary>
        public int TipIzracunaID
        {
            get { return tipIzracunaID; }
            set 
            {
                // The change is captured before the field is overwritten; comparing afterwards
                // would always find the two equal.
                bool changed = (tipIzracunaID != value);
                Modified = changed;
                tipIzracunaID = value;

                if (changed)
                {
                    // These run in a fixed order after the new value is stored, so each call sees
                    // the new tipIzracunaID.
                    InitNapake();
                    UpdateNavigacija();
                    PripraviVrsteStavbe();
                    // When IzracunPrikaziWaitForm returns true, the setter returns here and
                    // PrikaziNapake is not called.
                    if (IzracunPrikaziWaitForm())
                        return;
                    PrikaziNapake();
                }
            }
        }

        public short ZacetekKurilneSezone
        {
            get
            {
                return zacetekKurilneSezone;
            }
            set
            {
                Modified = (zacetekKurilneSezone != value);
                zacetekKurilneSezone = value;
                // PripraviMesecniRezultatiInfo runs after the store on every assignment, changed
                // or not, so it reads the new value.
                PripraviMesecniRezultatiInfo();
            }
        }

        public short KonecKurilneSezone
        {
            get
            {
                return konecKurilneSezone;
            }
            set
            {
                Modified = (konecKurilneSezone != value);
                konecKurilneSezone = value;
                // Same as ZacetekKurilneSezone: the refresh runs after each store, whether or not
                // the value changed.
                PripraviMesecniRezultatiInfo();
            }
        }

        public bool SprejemnikSoncneEnergijeFormObiskan
        {
            get { return sprejemnikSoncneEnergijeFormObiskan; }
            set 
            {
                Modified = (sprejemnikSoncneEnergijeFormObiskan != value);
                sprejemnikSoncneEnergijeFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool TransportZrakaFormObiskan
        {
            get { return transportZrakaFormObiskan; }
            set 
            {
                Modified = (transportZrakaFormObiskan != value);
                transportZrakaFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool GeneratorToploteFormObiskan
        {
            get { return generatorToploteFormObiskan; }
            set
            {
                Modified = (generatorToploteFormObiskan != value);
                generatorToploteFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool GeneratorHladaFormObiskan
        {
            get { return generatorHladaFormObiskan; }
            set
            {
                Modified = (generatorHladaFormObiskan != value);
                generatorHladaFormObiskan = value;
                UpdateNavigacija();
            }
        }

        /// <summary>
        /// Besides storing the ID, this setter keeps the chosen energent's UporabljenVProjektih
        /// list pointing back at this project.
        /// </summary>
        public int EnergentZaHlajenjeEnergentProjektaID
        {
            get
            {
                return energentZaHlajenjeEnergentProjektaID;
            }
            set
            {
                bool changed = energentZaHlajenjeEnergentProjektaID != value;
                Modified = changed;
                
                // The project leaves the old EnergentZaHlajenje list only if that energent is not
                // also EnergentZaOgrevanje, because a shared energent still lists this project
                // through the other ID. This runs before energentZaHlajenje is reassigned below.
                if (changed && EnergentZaHlajenje != null && EnergentZaHlajenje != EnergentZaOgrevanje)
                    EnergentZaHlajenje.UporabljenVProjektih.Remove(this);
                
                energentZaHlajenjeEnergentProjektaID = value;
                
                if (changed)
                {
                    // Writes the backing field directly with the object looked up for the new ID.
                    // When the lookup gives null, the next line skips the list update.
                    energentZaHlajenje = DobiEnergentProjekta(energentZaHlajenjeEnergentProjektaID);
                    // The Contains test keeps the project from being listed twice, for example
                    // when EnergentZaOgrevanje already added it to the same energent.
                    if (EnergentZaHlajenje != null && !EnergentZaHlajenje.UporabljenVProjektih.Contains(this))
                        EnergentZaHlajenje.UporabljenVProjektih.Add(this);
                }
            }
        }

        public int EnergentZaOgrevanjeEnergentProjektaID
        {
            get
            {
                return energentZaOgrevanjeEnergentProjektaID;
            }
            set
            {
                bool changed = energentZaOgrevanjeEnergentProjektaID != value;
                Modified = changed;
                // Mirror of the EnergentZaHlajenje setter: the project is removed from the old
                // energent only when EnergentZaHlajenje is not the same object.
                if (changed && EnergentZaOgrevanje != null && EnergentZaHlajenje != EnergentZaOgrevanje)
                    EnergentZaOgrevanje.UporabljenVProjektih.Remove(this);
               
                energentZaOgrevanjeEnergentProjektaID = value;
                
                if (changed)
                {
                    energentZaOgrevanje = DobiEnergentProjekta(energentZaOgrevanjeEnergentProjektaID);
                    if (EnergentZaOgrevanje != null && !EnergentZaOgrevanje.UporabljenVProjektih.Contains(this))
                        EnergentZaOgrevanje.UporabljenVProjektih.Add(this);
                }
            }
        }

        public bool OstaleZahtevePravilnikaFormObiskan
        {
            get { return ostaleZahtevePravilnikaFormObiskan; }
            set
            {
                Modified = (ostaleZahtevePravilnikaFormObiskan != value);
                ostaleZahtevePravilnikaFormObiskan = value;
                UpdateNavigacija();
            }
        }

        public bool SprejemnikSoncneEnergijeULRS422002FormObiskan
        {
            get { return sprejemnikSoncneEnergijeULRS422002FormObiskan; }
            set 
            {
                Modified = (sprejemnikSoncneEnergijeULRS422002FormObiskan != value);
                sprejemnikSoncneEnergijeULRS422002FormObiskan = value;
                UpdateNavigacija();
            }
        }

        /// <summary>
        /// Sticky in the same way as Modified: once true, it stays true whatever is assigned later.
        /// </summary>
        public bool XYLastniPodnebniPodatkiModified
        {
            get { return xyLastniPodnebniPodatkiModified; }
            set { xyLastniPodnebniPodatkiModified = xyLastniPodnebniPodatkiModified || value; }
        }

        public double etaCls
        {
            get { return _etaCls; }
            set { _etaCls = value; }
        }

        public double etaHgn
        {
            get { return _etaHgn; }
            set { _etaHgn = value; }
        }

        /// <summary>
        /// Scales the per-area QpAumax by UporabnaPovrsinaStavbe, recomputed on each read. Example:
        /// 100 over an area of 150 gives 15000.
        /// </summary>
        public double QpMax
        {
            get
            {
                return QpAumax * UporabnaPovrsinaStavbe;
            }
        }
        public double QHndMax
        {
            get
            {
                return QHndAumax * UporabnaPovrsinaStavbe;
            }
        }
        /// <summary>
        /// Reads the field qCndAumax directly, whereas QpMax and QHndMax go through properties.
        /// </summary>
        public double QCndMax
        {
            get
            {
                return qCndAumax * UporabnaPovrsinaStavbe;
            }
        }

        /// <summary>
        /// Sums Qoutsol over every entry of SolarniToplotniSistem on each read; an empty collection
        /// gives 0.
        /// </summary>
        public double QfSSE
        {
            get
            {
                double qSSE = 0;
                foreach(SolarniToplotniSistem st in this.SolarniToplotniSistem)
                {
                    qSSE += st.Qoutsol;
               }
                return qSSE;
            }
        }

        #endregion
    }
}
