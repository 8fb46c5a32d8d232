/*
 * Calls the static OpenGl drawing helpers and checks what each one leaves in gl.Calls and
 * gl.Draws. Covered: setup, camera moves, viewport, polygons from points, flat arrays and
 * pointers, lines, text, and teardown. Expected vertices are x, y, z triples, and float results
 * are compared with a tolerance where rounding can occur.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using OpenGLES;
using TypesPoint;
using Xunit;
using _OpenGL;

public class OpenGlTests
{
    /// <summary>
    /// Builds a CPointF from two floats by setting X and Y.
    /// </summary>
    static CPointF P(float x, float y) { CPointF p = new CPointF(); p.X = x; p.Y = y; return p; }

    /// <summary>
    /// The newest draw record. Throws ArgumentOutOfRangeException when there is none.
    /// </summary>
    static DrawCall Last() { return gl.Draws[gl.Draws.Count - 1]; }

    [Fact]
    public unsafe void EveryCallReachesTheRenderer()
    {
        using (Form form = new Form())
        {
            // Both lists are cleared first, so the checks see only this test's entries.
            gl.Calls.Clear();
            gl.Draws.Clear();
            OpenGl.OpenGlAux(form, Color.FromArgb(255, 0, 0));
            Assert.Contains("MakeCurrent", gl.Calls);
            OpenGl.MoveCamara(1f, 2f, 160f, 30f);
            Assert.Contains("Translatef(0,-14,0)", gl.Calls);
            Assert.Contains("Translatef(-1,-2,-160)", gl.Calls);
            Assert.Contains("Rotatef(30,0,0,1)", gl.Calls);
            OpenGl.EstablecerTamañoPantalla(0, 0, 640, 480);
            Assert.Contains("Viewport(0,0,640,480)", gl.Calls);

            CPointF[] square = { P(0, 0), P(1, 0), P(0, 1), P(1, 1) };
            OpenGl.DibujarPoligono(square, Color.FromArgb(255, 128, 0), 0.5f);
            Assert.Equal(BeginMode.TriangleStrip, Last().Mode);
            // The points become x, y, 0 triples in the order given. With TriangleStrip,
            // (0,0),(1,0),(0,1),(1,1) covers the square as two triangles.
            Assert.Equal(new float[] { 0, 0, 0, 1, 0, 0, 0, 1, 0, 1, 1, 0 }, Last().Vertices);
            // Channels are divided by 256: 255 gives 0.9961 and 128 gives 0.5. The fourth entry is
            // the 0.5 alpha argument.
            Assert.Equal(0.9961f, Last().Colors[0], 3);
            Assert.Equal(0.5f, Last().Colors[1], 3);
            Assert.Equal(0.5f, Last().Colors[3]);
            // The false argument switches the mode from TriangleStrip to TriangleFan.
            OpenGl.DibujarPoligono(square, Color.Red, 1f, false);
            Assert.Equal(BeginMode.TriangleFan, Last().Mode);
            float[] xs = { 1, 2, 3 }, ys = { 4, 5, 6 };
            // The pointer overload pairs xs[i] with ys[i] and adds z 0, giving three points.
            fixed (float* px = xs, py = ys) OpenGl.DibujarPoligono(px, py, 3, Color.Red, 1f);
            Assert.Equal(new float[] { 1, 4, 0, 2, 5, 0, 3, 6, 0 }, Last().Vertices);
            OpenGl.DibujarPoligono(new float[] { 0, 0, 2, 0 }, 0f, Color.Red, 1f, 10f);
            // For (0,0),(2,0) with angle 0 and a last argument of 10, both points come out at y 5
            // and z -50. Near absorbs float error.
            Assert.Equal(new float[] { 0, 5, -50, 2, 5, -50 }, Last().Vertices, new Near());
            OpenGl.DibujarPoligono(new float[] { 3, 4 }, 45f, Color.Red, 1f);
            Assert.Equal(new float[] { 3, 4, -50 }, Last().Vertices);
            // Six floats with no angle read as two x, y, z points, with the z of 9 replaced by 0.
            OpenGl.DibujarPoligono(new float[] { 1, 2, 9, 3, 4, 9 }, Color.Red, 1f);
            Assert.Equal(new float[] { 1, 2, 0, 3, 4, 0 }, Last().Vertices);
            OpenGl.DibujarLinea(new float[] { 1, 2, 3, 4 }, Color.Red, 1f);
            Assert.Equal(BeginMode.LineStrip, Last().Mode);
            Assert.Equal(2, Last().Count);
            OpenGl.DibujarLinea(square, Color.Red, 1f);
            Assert.Equal(4, Last().Count);
            // An empty point array adds no draw record.
            int draws = gl.Draws.Count;
            OpenGl.DibujarPoligono(new CPointF[0], Color.Red, 1f);
            Assert.Equal(draws, gl.Draws.Count);

            // Text is one textured quad: four vertices, texture coordinates and no vertex colours.
            OpenGl.DibujarTexto("12", new Font("Tahoma", 10f));
            Assert.Equal(4, Last().Count);
            Assert.Equal(new float[] { 0, 1, 1, 1, 0, 0, 1, 0 }, Last().TexCoords);
            Assert.Null(Last().Colors);
            OpenGl.CloseModelView();
            OpenGl.Terminate();
            Assert.Contains("SwapBuffers", gl.Calls);
            // Terminate must be the very last entry.
            Assert.Equal("Terminate", gl.Calls[gl.Calls.Count - 1]);
        }
    }

    [Fact]
    public void DrawLineAsPolygoneGivesAStripHalfTheWidthEitherSide()
    {
        gl.Draws.Clear();
        // Width 2 places the strip edges 1 unit on each side of the path.
        OpenGl.DrawLineAsPolygone(new[] { P(0, 0), P(10, 0), P(10, 10) }, Color.Blue, 2f, 1f);
        DrawCall draw = Last();
        Assert.Equal(BeginMode.TriangleStrip, draw.Mode);
        Assert.Equal(6, draw.Count);
        // Right then left of each point, turned with the segment leaving it.
        Assert.Equal(new float[] { 0, -1, 0, 0, 1, 0, 10, -1, 0, 10, 1, 0, 11, 10, 0, 9, 10, 0 }, draw.Vertices, new Near());
        // A single point gives no segment, so nothing is drawn and Last still returns the earlier
        // record.
        OpenGl.DrawLineAsPolygone(new[] { P(0, 0) }, Color.Blue, 2f, 1f);
        Assert.Same(draw, Last());
    }

    /// <summary>
    /// Treats floats within 1e-4 as equal. The constant hash sends every pair to Equals.
    /// </summary>
    class Near : System.Collections.Generic.IEqualityComparer<float>
    {
        public bool Equals(float a, float b) { return Math.Abs(a - b) < 1e-4; }
        public int GetHashCode(float a) { return 0; }
    }
}
