/*
 * Wraps OpenGL ES and EGL calls in static helpers that set up a rendering surface on a Windows
 * Forms window, position a perspective camera, and draw flat-colored polygons, polylines, thick
 * lines and small text labels. OpenGlAux must run first: it fills the shared display and surface
 * fields that CloseModelView and Terminate later use, and it sets the blending and clear state the
 * draw helpers rely on. Each draw helper turns its input into a float array with x, y, z per
 * vertex and one RGBA per vertex, pins both arrays, hands them to the fixed-function client
 * arrays, issues one DrawArrays and then resets the current matrix. A frame is presented by
 * CloseModelView, which swaps buffers and clears them for the next frame. Util supplies the EGL
 * attribute list, the frustum math and degree-to-radian conversion.
 */
using System;
using System.Drawing;
using System.IO;
using _GeometryWelvobex;
using TypesPoint;
using System.Collections.Generic;
using System.Drawing.Imaging;
using OpenGLES;
using System.Threading;
using System.Runtime.InteropServices;

/// <summary>
/// Mutable value type holding one point's three coordinates; the float[] overloads of
/// DibujarPoligono use it to stage points in a linked list before flattening them into the vertex
/// array.
/// </summary>
internal struct Vertex
{
    private float x;
    private float y;
    private float z;

    public float X
    {
        get { return x; }
        set { x = value; }
    }

    public float Y
    {
        get { return y; }
        set { y = value; }
    }

    public float Z
    {
        get { return z; }
        set { z = value; }
    }
}

namespace _OpenGL
{
    public static class OpenGl
    {
        /// <summary>
        /// Set by OpenGlAux and read by CloseModelView and Terminate; both keep their default
        /// values until OpenGlAux has run.
        /// </summary>
        private static EGLDisplay display;
        private static EGLSurface surface;

        /// <summary>
        /// Buffer that EGL fills during config selection; its length of 10 caps how many matching
        /// configs are returned, and only the first one is used.
        /// </summary>
        private static EGLConfig[] configs = new EGLConfig[10];
        /// <summary>
        /// Texture coordinates (s, t) for the four DibujarTexto corners in triangle-strip order:
        /// bottom-left, bottom-right, top-left, top-right. The quad's lower edge therefore samples
        /// t = 1 and its upper edge t = 0.
        /// </summary>
        private static float[] texCoords = new float[] { 0f, 1f, 1f, 1f, 0, 0f, 1f, 0f };

        [System.Runtime.InteropServices.DllImport("coredll", EntryPoint = "GetDC")]
        private static extern IntPtr GetDC(IntPtr p0);

        /// <summary>
        /// Vertical camera shift per 80 units of camera height, applied in MoveCamara.
        /// </summary>
        public static float OffsetMachineY = -7f;
        public static float WidthLine = .3f;

        /// <summary>
        /// Switches the matrix stack, so the LoadIdentity at the end of each draw helper resets the
        /// model-view matrix rather than the projection built by MoveCamara.
        /// </summary>
        public static void OpenModelView()
        {
            gl.MatrixMode((uint)MatrixMode.ModelView);
        }
        /// <summary>
        /// Presents the finished frame, then clears color and depth so the next frame starts blank;
        /// drawing after this call lands in the new back buffer.
        /// </summary>
        public static void CloseModelView()
        {
            egl.SwapBuffers(display, surface);
            gl.Clear((uint)(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit));
        }
        /// <summary>
        /// Rebuilds the projection matrix from identity on each call, so camera moves never
        /// accumulate. Because GL applies the last-specified transform to vertices first, vertices
        /// are first moved by the negated camera position, then rolled by Angle degrees about Z,
        /// then shifted vertically.
        /// </summary>
        public static void MoveCamara(float X, float Y, float Z, float Angle)
        {
            gl.MatrixMode((uint)MatrixMode.Projection);
            gl.LoadIdentity();
            // Frustum with aspect 2, near plane 0.1 and far plane 3000; see Util.setPerspectiva
            // for how the bounds are derived.
            Util.setPerspectiva(400, 2f, 0.1f, 3000);
            // The shift grows with camera height: with Z = 80 the scene moves by OffsetMachineY
            // (-7), and with Z = 160 it moves by -14.
            gl.Translatef(0f, OffsetMachineY * (Z / 80f), 0f);
            gl.Rotatef(Angle, 0, 0, 1);
            gl.Translatef(0f, 0f, 0f);
            // Moving the world by the negated camera position places the camera at the origin.
            gl.Translatef(-X, -Y, -Z);
        }

        /// <summary>
        /// Copies the second element over the first in the caller's array and draws nothing; it
        /// throws if the array has fewer than two elements.
        /// </summary>
        public static void DibujarAlPedo(CPointF[] puntos)
        {

            puntos[0] = puntos[1];

        }

        /// <summary>
        /// Funcion para Dibujar Poligono
        /// </summary>
        /// <param name="Poly">Puntos del Poligono</param>
        /// <param name="color">Color</param>
        /// <param name="Alfa">Transparencia</param>
        public static unsafe void DibujarPoligono(CPointF[] Poly, System.Drawing.Color color, float Alfa)
        {
            // Builds one x, y, z triple and one RGBA quadruple per point. Every point gets the
            // same color, so the polygon is flat-colored, and z is fixed at 0, which puts the
            // shape on the z = 0 plane of the current matrix.
            float[] Vertices = new float[Poly.Length * 3];
            float[] ColorArrays = new float[Poly.Length * 4];
            int arrVer = 0;
            int arrCol = 0;
            for (int i = 0; i < Poly.Length; i++)
            {
                Vertices[arrVer] = Poly[i].X;
                Vertices[arrVer + 1] = Poly[i].Y;
                Vertices[arrVer + 2] = 0;
                arrVer += 3;
                // Dividing by 255.999 keeps channels just under 1: 255 maps to about 0.9961 and
                // 128 to about 0.5.
                ColorArrays[arrCol] = (float)(color.R / 255.999);
                ColorArrays[arrCol + 1] = (float)(color.G / 255.999);
                ColorArrays[arrCol + 2] = (float)(color.B / 255.999);
                ColorArrays[arrCol + 3] = Alfa;
                arrCol += 4;
            }
            // With zero points, &Vertices[0] would throw, so an empty input draws nothing.
            if (Vertices.Length > 0)
            {
                // Pinning keeps the managed arrays from moving while GL reads them. Client arrays
                // are read during DrawArrays, so the draw must stay inside this block.
                fixed (float* pVertices = &Vertices[0], pColorArrays = &ColorArrays[0])
                {
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.VertexPointer(3,(uint)PointerType.Float, 0, (IntPtr)pVertices);
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.ColorPointer(4, (uint)PointerType.Float, 0, (IntPtr)pColorArrays);
                    // Points are consumed as a triangle strip: each new point forms a triangle
                    // with the two before it (0-1-2, 1-2-3, ...). Callers must order points in
                    // that zig-zag, not just around the outline, and fewer than three points
                    // produce no triangle.
                    gl.DrawArrays((uint)BeginMode.TriangleStrip, 0, Vertices.Length / 3);
                    // Disabling both arrays stops a later call that binds only some arrays, such
                    // as DibujarTexto, from reading these stale pointers.
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.Flush();
                    // Resets whichever matrix is current, so any transform set before this call
                    // does not carry over to the next draw.
                    gl.LoadIdentity();
                }
            }
        }
        /// <summary>
        /// Funcion para Dibujar Poligono
        /// </summary>
        /// <param name="Poly">Puntos del Poligono</param>
        /// <param name="color">Color</param>
        /// <param name="Alfa">Transparencia</param>
        /// <param name="ToUseTrip">Dibujar como tira de triángulos</param>
        public static unsafe void DibujarPoligono(CPointF[] Poly, System.Drawing.Color color, float Alfa,bool ToUseTrip)
        {
            // Builds vertices and colors the same way as the three-argument overload; ToUseTrip
            // only chooses the primitive.
            float[] Vertices = new float[Poly.Length * 3];
            float[] ColorArrays = new float[Poly.Length * 4];
            int arrVer = 0;
            int arrCol = 0;
            for (int i = 0; i < Poly.Length; i++)
            {
                Vertices[arrVer] = Poly[i].X;
                Vertices[arrVer + 1] = Poly[i].Y;
                Vertices[arrVer + 2] = 0;
                arrVer += 3;
                ColorArrays[arrCol] = (float)(color.R / 255.999);
                ColorArrays[arrCol + 1] = (float)(color.G / 255.999);
                ColorArrays[arrCol + 2] = (float)(color.B / 255.999);
                ColorArrays[arrCol + 3] = Alfa;
                arrCol += 4;
            }
            if (Vertices.Length > 0)
            {
                fixed (float* pVertices = &Vertices[0], pColorArrays = &ColorArrays[0])
                {
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.VertexPointer(3, (uint)PointerType.Float, 0, (IntPtr)pVertices);
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.ColorPointer(4, (uint)PointerType.Float, 0, (IntPtr)pColorArrays);
                    // True draws a strip, which needs points in zig-zag order. False draws a fan
                    // around the first point, which fills a convex polygon listed in outline
                    // order; for example, a square 0-1-2-3 becomes triangles 0-1-2 and 0-2-3.
                    if (ToUseTrip)
				    {
                        gl.DrawArrays((uint)BeginMode.TriangleStrip, 0, Vertices.Length / 3);
				    }else{
                    gl.DrawArrays((uint)BeginMode.TriangleFan, 0, Vertices.Length / 3);
					}
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.Flush();
                    gl.LoadIdentity();
                }
            }
        }
        /// <summary>
        /// Funcion para Dibujar Poligono
        /// </summary>
        /// <param name="pPolygonX">Puntos X del Poligono Array Float </param>
        /// <param name="pPolygonY">Puntos Y del Poligono Array Float </param>
        /// <param name="Count">Numero de Puntos del Poligono</param>
        /// <param name="color">Color</param>
        /// <param name="transparencia">Transparencia</param>
        public static unsafe void DibujarPoligono(float* pPolygonX, float* pPolygonY, Int32 Count, System.Drawing.Color color, float transparencia)
        {
            // Reads Count values from each raw pointer and advances both in step, so the caller
            // must keep both buffers at least Count floats long and valid for the whole call; a
            // Count of 0 draws nothing.
            float[] Vertices = new float[Count * 3];
            float[] ColorArrays = new float[Count * 4];
            int arrVer = 0;
            int arrCol = 0;
            for (int i = 0; i < Count; i++)
            {
                Vertices[arrVer] = *pPolygonX;
                Vertices[arrVer + 1] = *pPolygonY;
                Vertices[arrVer + 2] = 0;
                arrVer += 3;
                ColorArrays[arrCol] = (float)(color.R / 255.999);
                ColorArrays[arrCol + 1] = (float)(color.G / 255.999);
                ColorArrays[arrCol + 2] = (float)(color.B / 255.999);
                ColorArrays[arrCol + 3] = transparencia;
                arrCol += 4;
                pPolygonX++;
                pPolygonY++;
            }
            if (Vertices.Length > 0)
            {
                fixed (float* pVertices = &Vertices[0], pColorArrays = &ColorArrays[0]) //Variables temporales apuntando a los arrays
                {
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.VertexPointer(3, (uint)PointerType.Float, 0, (IntPtr)pVertices);
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.ColorPointer(4, (uint)PointerType.Float, 0, (IntPtr)pColorArrays);
                    gl.DrawArrays((uint)BeginMode.TriangleStrip, 0, Vertices.Length / 3);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.Flush();
                    gl.LoadIdentity();
                }
            }
        }
        /// <summary>
        /// Función para dibujar una línea
        /// </summary>
        /// <param name="puntos">puntos X, Y de la linea</param>
        /// <param name="color">Color</param>
        /// <param name="Alfa">Transparencia</param>
        public static unsafe void DibujarLinea(float[] puntos, System.Drawing.Color color, float Alfa)
        {
            // Expects interleaved x, y pairs, so a length of 2n gives n vertices; for example,
            // {0,0, 5,0, 5,5} gives three vertices.
            float[] Vertices = new float[puntos.Length / 2 * 3];
            float[] ColorArrays = new float[puntos.Length / 2 * 4];
            int arrVer = 0;
            int arrCol = 0;
            for (int i = 0; i < puntos.Length; i += 2)
            {
                Vertices[arrVer] = puntos[i];
                Vertices[arrVer + 1] = puntos[i + 1];
                Vertices[arrVer + 2] = 0;
                arrVer += 3;
                ColorArrays[arrCol] = (float)(color.R / 255.999);
                ColorArrays[arrCol + 1] = (float)(color.G / 255.999);
                ColorArrays[arrCol + 2] = (float)(color.B / 255.999);
                ColorArrays[arrCol + 3] = Alfa;
                arrCol += 4;
            }
            if (Vertices.Length > 0)
            {
                fixed (float* pVertices = &Vertices[0], pColorArrays = &ColorArrays[0]) //Variables temporales apuntando a los arrays
                {
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.VertexPointer(3, (uint)PointerType.Float, 0, (IntPtr)pVertices);
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.ColorPointer(4, (uint)PointerType.Float, 0, (IntPtr)pColorArrays);
                    // LineStrip joins consecutive vertices, so n points draw n - 1 connected
                    // segments.
                    gl.DrawArrays((uint)BeginMode.LineStrip, 0, Vertices.Length / 3);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.Flush();
                    gl.LoadIdentity();
                }
            }
        }

        /// <summary>
        /// Same as the float[] overload, but reads X and Y from each CPointF.
        /// </summary>
        public static unsafe void DibujarLinea(CPointF[] puntos, System.Drawing.Color color, float Alfa)
        {
            float[] Vertices = new float[puntos.Length * 3];
            float[] ColorArrays = new float[puntos.Length * 4];
            int arrVer = 0;
            int arrCol = 0;
            for (int i = 0; i < puntos.Length; i++)
            {
                Vertices[arrVer] = puntos[i].X;
                Vertices[arrVer + 1] = puntos[i].Y;
                Vertices[arrVer + 2] = 0;
                arrVer += 3;
                ColorArrays[arrCol] = (float)(color.R / 255.999);
                ColorArrays[arrCol + 1] = (float)(color.G / 255.999);
                ColorArrays[arrCol + 2] = (float)(color.B / 255.999);
                ColorArrays[arrCol + 3] = Alfa;
                arrCol += 4;
            }
            if (Vertices.Length > 0)
            {
                fixed (float* pVertices = &Vertices[0], pColorArrays = &ColorArrays[0]) //Variables temporales apuntando a los arrays
                {
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.VertexPointer(3, (uint)PointerType.Float, 0, (IntPtr)pVertices);
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.ColorPointer(4, (uint)PointerType.Float, 0, (IntPtr)pColorArrays);
                    gl.DrawArrays((uint)BeginMode.LineStrip, 0, Vertices.Length / 3);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.Flush();
                    gl.LoadIdentity();
                }
            }
        }

        /// <summary>
        /// Gives the polyline a visible thickness by building a ribbon of two points per input
        /// point and filling it as a triangle strip. With fewer than two points, nothing is drawn.
        /// </summary>
        public static unsafe void DrawLineAsPolygone(CPointF[] Points, System.Drawing.Color color, float Width, float Alfa)
        {
            if (Points.Length > 1)
            {
                List<CPointF> LinegFigure = new List<CPointF>();

                for (int IndexPoints = 0; IndexPoints < Points.Length-1; IndexPoints++)
                {
                    // Angle of the segment from this point to the next; both offsets below are
                    // requested perpendicular to it.
                    float Radianas = GeometryGua.GetRadianFromTwoPoint(Points[IndexPoints], Points[IndexPoints + 1]);
                    CPointF P1 = new CPointF();
                    CPointF P2 = new CPointF();
                    // The start point has no incoming segment, so its pair uses the first
                    // segment's angle; every later point gets its pair from the segment that ends
                    // at it.
                    if (IndexPoints == 0)
                    {
                        P1 = GeometryGua.GetNewPointOrgRadLong(Points[0], Radianas - ((float)Math.PI / 2f), Width / 2f);
                        P2 = GeometryGua.GetNewPointOrgRadLong(Points[0], Radianas + ((float)Math.PI / 2f), Width / 2f);
                        LinegFigure.Add(P1);
                        LinegFigure.Add(P2);
                    }
                    // P1 is requested at distance Width/2 with the angle minus a quarter turn, and
                    // P2 with the angle plus a quarter turn. Adding them in this fixed order
                    // alternates sides, so the strip zig-zags across the ribbon; three input
                    // points give 2 + 2 * 2 = 6 vertices.
                    P1 = GeometryGua.GetNewPointOrgRadLong(Points[IndexPoints+1], Radianas - ((float)Math.PI / 2f), Width / 2f);
                    P2 = GeometryGua.GetNewPointOrgRadLong(Points[IndexPoints + 1], Radianas + ((float)Math.PI / 2f), Width / 2f);
                    LinegFigure.Add(P1);
                    LinegFigure.Add(P2); 
                }

                float[] Vertices = new float[LinegFigure.Count * 3];
                float[] ColorArrays = new float[LinegFigure.Count * 4];
                int arrVer = 0;
                int arrCol = 0;
                for (int i = 0; i < LinegFigure.Count; i++)
                {
                    Vertices[arrVer] = LinegFigure[i].X;
                    Vertices[arrVer + 1] = LinegFigure[i].Y;
                    Vertices[arrVer + 2] = 0;
                    arrVer += 3;
                    ColorArrays[arrCol] = (float)(color.R / 255.999);
                    ColorArrays[arrCol + 1] = (float)(color.G / 255.999);
                    ColorArrays[arrCol + 2] = (float)(color.B / 255.999);
                    ColorArrays[arrCol + 3] = Alfa;
                    arrCol += 4;
                }

                if (Vertices.Length > 0)
                {
                    fixed (float* pVertices = &Vertices[0], pColorArrays = &ColorArrays[0])
                    {
                        gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                        gl.VertexPointer(3, (uint)PointerType.Float, 0, (IntPtr)pVertices);
                        gl.EnableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                        gl.ColorPointer(4, (uint)PointerType.Float, 0, (IntPtr)pColorArrays);
                        // Each run of four consecutive ribbon points yields two triangles that
                        // cover one segment's band.
                        gl.DrawArrays((uint)BeginMode.TriangleStrip, 0,Vertices.Length/3);
                        gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                        gl.DisableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                        gl.Flush();
                        gl.LoadIdentity();
                    }
                }
            }
        }

        /// <summary>
        /// Creates the EGL display, window surface and context for the form and makes them current,
        /// so it must run before any other call here. It throws InvalidOperationException when EGL
        /// reports no config matching Util.getAtributosOpenGL.
        /// </summary>
        public static void OpenGlAux(System.Windows.Forms.Form vista,Color colorFondo)
        {
            display = egl.GetDisplay(new EGLNativeDisplayType(vista));
            int configCount;
            int major;
            int minor;
            egl.Initialize(display, out major, out minor);
            int[] attributes = Util.getAtributosOpenGL();
            if (!egl.ChooseConfig(display, attributes, configs, configs.Length, out configCount) || configCount < 1)
            {
                throw new InvalidOperationException("No hay ninguna configuración disponible.");
            }
            // The same first matching config is used for both the surface and the context.
            surface = egl.CreateWindowSurface(display, configs[0], vista.Handle, null);
            EGLContext context = egl.CreateContext(display, configs[0], EGLContext.None, null);
            egl.MakeCurrent(display, surface, surface, context);
            // The background color uses the same 255.999 scaling as the draw helpers, with full
            // opacity.
            gl.ClearColor((float)(colorFondo.R / 255.999), (float)(colorFondo.G / 255.999), (float)(colorFondo.B / 255.999), 1f);
            // Standard alpha blending gives result = src * srcAlpha + dst * (1 - srcAlpha), so the
            // Alfa passed to the draw helpers acts as opacity, from 0 (invisible) to 1 (opaque).
            // DibujarTexto changes this function and restores it afterwards.
            gl.BlendFunc((uint)BlendingFactorSrc.SrcAlpha, (uint)BlendingFactorDest.OneMinusSrcAlpha);
            gl.Enable((uint)EnableCap.Blend);
            // Sets the comparison used when depth testing is on: a fragment passes when its depth
            // is less than or equal to the stored value.
            gl.DepthFunc((uint)DepthFunction.Lequal);
            gl.Hint((uint)HintTarget.PerspectiveCorrectionHint, (uint)HintMode.Nicest);
            gl.Clear((uint)(ClearBufferMask.ColorBufferBit | ClearBufferMask.DepthBufferBit));
        }

        /// <summary>
        /// Sets the GL viewport; GL measures inicioX and inicioY from the lower-left corner of the
        /// surface.
        /// </summary>
        public static unsafe void EstablecerTamañoPantalla(int inicioX,int inicioY,int Ancho, int Alto)
        {
            int maxTextureUnits;
                gl.GetIntegerv((uint)GetPName.MaxTextureUnits, &maxTextureUnits);
                gl.Viewport(inicioX, inicioY, Ancho, Alto);
        }

        /// <summary>
        /// Shifts every point sideways by half of longitudCosechadora before drawing, at a fixed z
        /// of -50. The direction is angulo + 90 degrees: for angulo 0 that is 90 degrees, so cos is
        /// about 0 and sin is 1, and with longitudCosechadora 6 each point moves +3 in y.
        /// </summary>
        public static unsafe void DibujarPoligono(float[] puntos, float angulo, System.Drawing.Color color, float transparencia, float longitudCosechadora)
        {
            float[] Vertices;
            int arrVer;
            int arrCol;
            float[] ColorArrays;
            LinkedList<Vertex> ldp = new LinkedList<Vertex>();
            float radianes;
            // Holding the array's monitor while reading keeps other code that locks the same array
            // from running mid-copy; the copied vertices are flattened after the lock is released.
            lock (puntos)
            {
                radianes = Util.gradoaRadian(angulo + 90f);
                // puntos holds interleaved x, y pairs.
                for (int i = 0; i < puntos.Length; i += 2)
                {
                    Vertex ng = new Vertex();
                    ng.X = puntos[i] + (float)(Math.Cos(radianes) * (longitudCosechadora / 2f));
                    ng.Y = puntos[i + 1] + (float)(Math.Sin(radianes) * (longitudCosechadora / 2f));
                    // Every vertex gets a fixed depth of -50, unlike the z = 0 used by the CPointF
                    // overloads.
                    ng.Z = -50f;
                    ldp.AddLast(ng);
                }
            }
            Vertices = new float[ldp.Count * 3];
            ColorArrays = new float[ldp.Count * 4];
            arrVer = 0;
            arrCol = 0;
            foreach (Vertex pm in ldp)
            {
                Vertices[arrVer] = pm.X;
                Vertices[arrVer + 1] = pm.Y;
                Vertices[arrVer + 2] = pm.Z;
                arrVer += 3;
                ColorArrays[arrCol] = (float)(color.R / 255.999);
                ColorArrays[arrCol + 1] = (float)(color.G / 255.999);
                ColorArrays[arrCol + 2] = (float)(color.B / 255.999);
                ColorArrays[arrCol + 3] = transparencia;
                arrCol += 4;
            }
            if (Vertices.Length > 0)
            {
                fixed (float* pVertices = &Vertices[0], pColorArrays = &ColorArrays[0])  //Variables temporales apuntando a los arrays
                {
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.VertexPointer(3, (uint)PointerType.Float, 0, (IntPtr)pVertices);
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.ColorPointer(4, (uint)PointerType.Float, 0, (IntPtr)pColorArrays);
                    gl.DrawArrays((uint)BeginMode.TriangleStrip, 0, Vertices.Length / 3);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.Flush();
                    gl.LoadIdentity();
                }
            }

        }

        /// <summary>
        /// Draws the interleaved x, y pairs as a triangle strip at z = -50 without any sideways
        /// offset.
        /// </summary>
        public static unsafe void DibujarPoligono(float[] puntos, float angulo, System.Drawing.Color color, float transparencia)
        {
            float[] Vertices;
            int arrVer;
            int arrCol;
            float[] ColorArrays;
            LinkedList<Vertex> ldp = new LinkedList<Vertex>();
            lock (puntos)
            {
                Util.gradoaRadian(angulo + 90f);
                for (int i = 0; i < puntos.Length; i += 2)
                {
                    Vertex ng = new Vertex();
                    ng.X = puntos[i];
                    ng.Y = puntos[i + 1];
                    ng.Z = -50f;
                    ldp.AddLast(ng);
                }
            }
            Vertices = new float[ldp.Count * 3];
            ColorArrays = new float[ldp.Count * 4];
            arrVer = 0;
            arrCol = 0;
            foreach (Vertex pm in ldp)
            {
                Vertices[arrVer] = pm.X;
                Vertices[arrVer + 1] = pm.Y;
                Vertices[arrVer + 2] = pm.Z;
                arrVer += 3;
                ColorArrays[arrCol] = (float)(color.R / 255.999);
                ColorArrays[arrCol + 1] = (float)(color.G / 255.999);
                ColorArrays[arrCol + 2] = (float)(color.B / 255.999);
                ColorArrays[arrCol + 3] = transparencia;
                arrCol += 4;
            }
            if (Vertices.Length > 0)
            {
                fixed (float* pVertices = &Vertices[0], pColorArrays = &ColorArrays[0])  //Variables temporales apuntando a los arrays
                {
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.VertexPointer(3, (uint)PointerType.Float, 0, (IntPtr)pVertices);
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.ColorPointer(4, (uint)PointerType.Float, 0, (IntPtr)pColorArrays);
                    gl.DrawArrays((uint)BeginMode.TriangleStrip, 0, Vertices.Length / 3);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.Flush();
                    gl.LoadIdentity();
                }
            }

        }

        /// <summary>
        /// Función para dibujar un polígono
        /// </summary>
        /// <param name="puntos">puntos a Dibujar</param>
        /// <param name="color">color</param>
        /// <param name="Alfa">transparencia</param>
        public static unsafe void DibujarPoligono(float[] puntos, System.Drawing.Color color, float Alfa)
        {
            float[] Vertices;
            int arrVer;
            int arrCol;
            LinkedList<Vertex> ldp = new LinkedList<Vertex>();
            lock (puntos)
            {
                // Reads points in steps of three, takes x and y from each triple, ignores the
                // third value and draws at z = 0; for example, {1,2,9, 3,4,9} gives vertices
                // (1,2,0) and (3,4,0).
                for (int i = 0; i < puntos.Length; i += 3)
                {
                    Vertex ng = new Vertex();
                    ng.X = puntos[i];
                    ng.Y = puntos[i + 1];
                    ng.Z = 0;
                    ldp.AddLast(ng);
                }
            }
            Vertices = new float[ldp.Count * 3];

            float[] ColorArrays = new float[ldp.Count * 4];
            arrVer = 0;
            arrCol = 0;
            foreach (Vertex pm in ldp)
            {
                Vertices[arrVer] = pm.X;
                Vertices[arrVer + 1] = pm.Y;
                Vertices[arrVer + 2] = pm.Z;
                arrVer += 3;
                ColorArrays[arrCol] = (float)(color.R / 255.999);
                ColorArrays[arrCol + 1] = (float)(color.G / 255.999);
                ColorArrays[arrCol + 2] = (float)(color.B / 255.999);
                ColorArrays[arrCol + 3] = Alfa;
                arrCol += 4;
            }
            if (Vertices.Length > 0)
            {
                fixed (float* pVertices = &Vertices[0], pColorArrays = &ColorArrays[0])  //Variables temporales apuntando a los arrays
                {
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.VertexPointer(3, (uint)PointerType.Float, 0, (IntPtr)pVertices);
                    gl.EnableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.ColorPointer(4, (uint)PointerType.Float, 0, (IntPtr)pColorArrays);
                    gl.DrawArrays((uint)BeginMode.TriangleStrip, 0, Vertices.Length / 3);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                    gl.DisableClientState((uint)OpenGLES.VertexArrayType.ColorArray);
                    gl.Flush();
                    gl.LoadIdentity();
                }
            }

        }

        /// <summary>
        /// Releases the EGL display set up by OpenGlAux.
        /// </summary>
        public static void Terminate()
        {
            egl.Terminate(display);
        }


        /// <summary>
        /// Renders the text into a 25 by 30 pixel bitmap, uploads it as a texture, draws it on a
        /// fixed quad and then deletes the texture, so each call creates and frees its own texture.
        /// Text that does not fit in the bitmap is cut off at its edges.
        /// </summary>
        public static unsafe void DibujarTexto(string texto, Font fuente)
        {
            Bitmap myBitmap = new Bitmap(25, 30);
            Graphics g = Graphics.FromImage(myBitmap);
            g.Clear(Color.White);
            // The text is drawn with a clone that is disposed right afterwards, which leaves the
            // caller's Font untouched.
            var fuenteTamaño = (Font)fuente.Clone();
            g.DrawString(texto, fuenteTamaño, Brushes.Black ,0, 0);
            g.MeasureString(texto, fuente);
            fuenteTamaño.Dispose();
            g.Dispose();
            OpenGLES.Texture miTex;
            using (MemoryStream mStream = new MemoryStream())
            {
                // The bitmap reaches GL by being encoded as BMP into memory, and the texture is
                // then loaded from that stream.
                myBitmap.Save(mStream, ImageFormat.Bmp);
                miTex = OpenGLES.Texture.LoadStream(mStream, true);
            }
            myBitmap.Dispose();

            //Establecemos los datos de la textura
            float[] Vertices = new float[] {
														   //X    Y     Z
														 -5.0f,-3.0f, 0f,
														 5.0f,-3.0f, 0f,
														 -5.0f, 0.0f, 0f,									
														 5.0f, 0f,0f };

            //cargar los datos en memoria
            fixed (float* pVertices = &Vertices[0], pTexCoord = &texCoords[0])
            {
                //enlazamos la textura cargada anteriormente
                gl.BindTexture((uint)EnableCap.Texture2D, miTex.Name);

                //La trasparencia funciona si se establece la composicion de colores
                gl.Enable((uint)EnableCap.Texture2D);
                // The destination factor SrcColor multiplies what is already on screen by the
                // texel color, so white background texels leave it unchanged and black text texels
                // darken it.
                gl.BlendFunc((uint)BlendingFactorSrc.OneMinusDstAlpha, (uint)BlendingFactorDest.SrcColor);

                //modo del buffer
                gl.EnableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                gl.EnableClientState((uint)OpenGLES.VertexArrayType.TextureCoordArray);
                gl.TexCoordPointer(2, (uint)PointerType.Float, 0, (IntPtr)pTexCoord);
                gl.VertexPointer(3, (uint)PointerType.Float, 0, (IntPtr)pVertices);

                // The quad spans x from -5 to 5 and y from -3 to 0 in the current coordinates, and
                // its four corners pair with texCoords in order.
                gl.DrawArrays((uint)BeginMode.TriangleStrip, 0, 4);

                //Cerramos el estado del buffer
                gl.DisableClientState((uint)OpenGLES.VertexArrayType.VertexArray);
                gl.DisableClientState((uint)OpenGLES.VertexArrayType.TextureCoordArray);

                // Unbinding before deleting, and restoring the blend function from OpenGlAux
                // afterwards, keep later draws from sampling the freed texture or blending in the
                // text mode.
                gl.BindTexture((uint)EnableCap.Texture2D, 0);
                uint Letrname = miTex.Name;
                gl.DeleteTextures(1, &Letrname);
                gl.Disable((uint)EnableCap.Texture2D);
                gl.BlendFunc((uint)BlendingFactorSrc.SrcAlpha, (uint)BlendingFactorDest.OneMinusSrcAlpha);
                gl.Flush();
                gl.LoadIdentity();

            }
        }


    }

    /// <summary>
    /// Helpers shared by OpenGl: the EGL attribute list, the projection frustum and
    /// degree-to-radian conversion.
    /// </summary>
    public static class Util
    {
        /// <summary>
        /// EGL attribute names and values, used as key/value pairs in getAtributosOpenGL.
        /// </summary>
        private const int EGL_RED_SIZE = 0x3024;
        private const int EGL_GREEN_SIZE = 0x3023;
        private const int EGL_BLUE_SIZE = 0x3022;
        private const int EGL_DEPTH_SIZE = 0x3025;
        private const int EGL_STENCIL_SIZE = 0x3026;
        private const int EGL_SURFACE_TYPE = 0x3033;
        private const int EGL_WINDOW_BIT = 0x0004;
        private const int EGL_DONT_CARE = -1;
        private const int EGL_NONE = 0x3038;

        /// <summary>
        /// Last field-of-view angle passed to setPerspectiva; it is public so other code can read
        /// it.
        /// </summary>
        public static float AngulePerspective;
        /// <summary>
        /// Requests a 5-6-5 RGB color buffer, a 16-bit depth buffer and a window-capable surface,
        /// with any stencil size. EGL stops reading the list at the first EGL_NONE, so the second
        /// one is never reached.
        /// </summary>
        public static int[] getAtributosOpenGL()
        {
            int[] configAttribs =
							 {
								    EGL_RED_SIZE, 5,
									EGL_GREEN_SIZE, 6,
									EGL_BLUE_SIZE, 5,
									EGL_DEPTH_SIZE,16,
									EGL_SURFACE_TYPE,EGL_WINDOW_BIT,
									EGL_STENCIL_SIZE,EGL_DONT_CARE,
									EGL_NONE,
									EGL_NONE
							 };
            return configAttribs;
        }
        /// <summary>
        /// Builds a symmetric frustum from a vertical field of view: half the angle, converted to
        /// radians, gives ymax at the near plane, and x is scaled by aspecto. With angulo 90,
        /// zCercano 1 and aspecto 2, ymax is about 1 and x spans about -2 to 2.
        /// </summary>
        public static void setPerspectiva(float angulo, float aspecto, float zCercano, float zLejano)
        {
            AngulePerspective = angulo;
            float ymax, xmax, xmin, ymin;

            ymax = zCercano * (float)System.Math.Tan(angulo * 3.1415963f / 360.0);
            ymin = -ymax;
            xmin = ymin * aspecto;
            xmax = ymax * aspecto;
            gl.Frustumf(xmin, xmax, ymin, ymax, zCercano, zLejano);
        }
        /// <summary>
        /// Converts degrees to radians: 180 gives π and 90 gives about 1.5708.
        /// </summary>
        public static float gradoaRadian(double angulo)
        {
            return (float)(System.Math.PI * angulo / 180.0f);
        }
    }
}
