// Stand-in for the OpenGL ES / EGL wrapper of the display (a renderer, not rebuilt here).
// It draws nothing: each call is kept in Calls, and each DrawArrays in Draws with the vertices,
// colours and texture coordinates read through the pointers that were set, so a run or a test
// can see what the code drew.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace OpenGLES
{
	public enum MatrixMode : uint { ModelView = 0x1700, Projection = 0x1701 }
	[Flags]
	public enum ClearBufferMask : uint { DepthBufferBit = 0x100, ColorBufferBit = 0x4000 }
	public enum VertexArrayType : uint { VertexArray = 0x8074, ColorArray = 0x8076, TextureCoordArray = 0x8078 }
	public enum PointerType : uint { Float = 0x1406 }
	public enum BeginMode : uint { LineStrip = 3, TriangleStrip = 5, TriangleFan = 6 }
	public enum EnableCap : uint { Blend = 0x0BE2, Texture2D = 0x0DE1 }
	public enum BlendingFactorSrc : uint { SrcAlpha = 0x0302, OneMinusDstAlpha = 0x0305 }
	public enum BlendingFactorDest : uint { SrcColor = 0x0300, OneMinusSrcAlpha = 0x0303 }
	public enum GetPName : uint { MaxTextureUnits = 0x84E2 }
	public enum DepthFunction : uint { Lequal = 0x0203 }
	public enum HintTarget : uint { PerspectiveCorrectionHint = 0x0C50 }
	public enum HintMode : uint { Nicest = 0x1102 }

	/// <summary>One DrawArrays: mode, count and the arrays it read (null when not enabled).</summary>
	public class DrawCall
	{
		public BeginMode Mode;
		public int Count;
		public float[] Vertices;
		public float[] Colors;
		public float[] TexCoords;
	}

	public static class gl
	{
		public static readonly List<string> Calls = new List<string>();
		public static readonly List<DrawCall> Draws = new List<DrawCall>();
		static readonly HashSet<uint> clientStates = new HashSet<uint>();
		static IntPtr vertexPointer, colorPointer, texPointer;
		static int vertexSize, colorSize, texSize;

		static void Log(string name, params object[] args)
		{
			string[] texts = new string[args.Length];
			for (int i = 0; i < args.Length; i++)
				texts[i] = Convert.ToString(args[i], CultureInfo.InvariantCulture);
			Calls.Add(name + "(" + string.Join(",", texts) + ")");
		}

		static float[] Read(uint state, IntPtr pointer, int size, int count)
		{
			if (!clientStates.Contains(state) || pointer == IntPtr.Zero) return null;
			float[] values = new float[size * count];
			Marshal.Copy(pointer, values, 0, values.Length);
			return values;
		}

		public static void MatrixMode(uint mode) { Log("MatrixMode", mode); }
		public static void LoadIdentity() { Log("LoadIdentity"); }
		public static void Translatef(float x, float y, float z) { Log("Translatef", x, y, z); }
		public static void Rotatef(float angle, float x, float y, float z) { Log("Rotatef", angle, x, y, z); }
		public static void Frustumf(float left, float right, float bottom, float top, float near, float far) { Log("Frustumf", left, right, bottom, top, near, far); }
		public static void Viewport(int x, int y, int width, int height) { Log("Viewport", x, y, width, height); }
		public static void Clear(uint mask) { Log("Clear", mask); }
		public static void ClearColor(float r, float g, float b, float a) { Log("ClearColor", r, g, b, a); }
		public static void BlendFunc(uint src, uint dest) { Log("BlendFunc", src, dest); }
		public static void Enable(uint cap) { Log("Enable", cap); }
		public static void Disable(uint cap) { Log("Disable", cap); }
		public static void DepthFunc(uint func) { Log("DepthFunc", func); }
		public static void Hint(uint target, uint mode) { Log("Hint", target, mode); }
		public static void Flush() { Log("Flush"); }
		public static void BindTexture(uint target, uint name) { Log("BindTexture", target, name); }
		/// <summary>
		/// Only the first name is logged and nothing is freed in this stub, whereas
		/// glDeleteTextures releases all n names.
		/// </summary>
		public static unsafe void DeleteTextures(int n, uint* names) { Log("DeleteTextures", n, *names); }
		/// <summary>
		/// Writes 2 for any name in this stub, whereas glGetIntegerv writes the implementation's
		/// own value for the queried name.
		/// </summary>
		public static unsafe void GetIntegerv(uint name, int* value) { *value = 2; Log("GetIntegerv", name); }
		public static void EnableClientState(uint state) { clientStates.Add(state); }
		public static void DisableClientState(uint state) { clientStates.Remove(state); }
		public static void VertexPointer(int size, uint type, int stride, IntPtr pointer) { vertexSize = size; vertexPointer = pointer; }
		public static void ColorPointer(int size, uint type, int stride, IntPtr pointer) { colorSize = size; colorPointer = pointer; }
		public static void TexCoordPointer(int size, uint type, int stride, IntPtr pointer) { texSize = size; texPointer = pointer; }

		/// <summary>
		/// Reads count elements from the start of each pointer and ignores first and the stride,
		/// whereas OpenGL ES starts at element first and steps by stride when it is non-zero.
		/// </summary>
		public static void DrawArrays(uint mode, int first, int count)
		{
			DrawCall draw = new DrawCall();
			draw.Mode = (BeginMode)mode;
			draw.Count = count;
			draw.Vertices = Read((uint)VertexArrayType.VertexArray, vertexPointer, vertexSize, count);
			draw.Colors = Read((uint)VertexArrayType.ColorArray, colorPointer, colorSize, count);
			draw.TexCoords = Read((uint)VertexArrayType.TextureCoordArray, texPointer, texSize, count);
			Draws.Add(draw);
			Log("DrawArrays", mode, first, count);
		}
	}

	public struct EGLNativeDisplayType
	{
		public object Window;
		public EGLNativeDisplayType(object window) { Window = window; }
	}
	public struct EGLDisplay { public object Window; }
	public struct EGLSurface { public IntPtr Handle; }
	public struct EGLConfig { public int Id; }
	public struct EGLContext
	{
		public int Id;
		public static readonly EGLContext None = new EGLContext();
	}

	public static class egl
	{
		public static EGLDisplay GetDisplay(EGLNativeDisplayType native) { gl.Calls.Add("GetDisplay"); EGLDisplay d = new EGLDisplay(); d.Window = native.Window; return d; }
		/// <summary>
		/// Always succeeds and reports version 1.1 for any display in this stub, whereas
		/// eglInitialize can fail and reports the implementation's version.
		/// </summary>
		public static bool Initialize(EGLDisplay display, out int major, out int minor) { major = 1; minor = 1; gl.Calls.Add("Initialize"); return true; }
		/// <summary>
		/// Only checks the end of the attribute list and always offers one config, whereas
		/// eglChooseConfig matches configs to the attributes.
		/// </summary>
		public static bool ChooseConfig(EGLDisplay display, int[] attributes, EGLConfig[] configs, int size, out int count)
		{
			count = 0;
			if (attributes == null || attributes.Length == 0 || attributes[attributes.Length - 1] != 0x3038) return false;
			configs[0] = new EGLConfig();
			configs[0].Id = 1;
			count = 1;
			gl.Calls.Add("ChooseConfig");
			return true;
		}
		public static EGLSurface CreateWindowSurface(EGLDisplay display, EGLConfig config, IntPtr window, int[] attributes) { gl.Calls.Add("CreateWindowSurface"); EGLSurface s = new EGLSurface(); s.Handle = window; return s; }
		public static EGLContext CreateContext(EGLDisplay display, EGLConfig config, EGLContext share, int[] attributes) { gl.Calls.Add("CreateContext"); EGLContext c = new EGLContext(); c.Id = 1; return c; }
		public static bool MakeCurrent(EGLDisplay display, EGLSurface draw, EGLSurface read, EGLContext context) { gl.Calls.Add("MakeCurrent"); return true; }
		public static bool SwapBuffers(EGLDisplay display, EGLSurface surface) { gl.Calls.Add("SwapBuffers"); return true; }
		public static bool Terminate(EGLDisplay display) { gl.Calls.Add("Terminate"); return true; }
	}

	/// <summary>A texture made from a bitmap stream; the stand-in only reads the stream and names it.</summary>
	public class Texture
	{
		static uint nextName = 1;
		public uint Name;
		public int Length;

		public static Texture LoadStream(Stream stream, bool transparent)
		{
			Texture texture = new Texture();
			texture.Name = nextName++;
			texture.Length = (int)stream.Length;
			gl.Calls.Add("LoadTexture(" + texture.Length + ")");
			return texture;
		}
	}
}
