using System;

/// <summary>
/// Interface IMapJob
/// </summary>
interface IMapJob
{
	/// <summary> /// LibereMemoire /// </summary>
	void LibereMemoire();
}

namespace _MapJob
{
	/// <summary>
	/// Enum ErrorsMap
	/// </summary>
	public enum ErrorsMap: byte
	{
		///<summary>OK</summary>
		OK,
		///<summary>NoEsFileTrabajo</summary>
		NoEsFileTrabajo,
		///<summary>NoEsFilePrescripcion</summary>
		NoEsFilePrescripcion,
		///<summary>NoOpenFile</summary>
		NoOpenFile,
		///<summary>ErrorProcessDato</summary>
		ErrorProcessDato,
		///<summary>ProblemTableDosisVsTablePolygone</summary>
		ProblemTableDosisVsTablePolygone,
		///<summary>ProblemTablaDosis</summary>
		ProblemTablaDosis,
		///<summary>NoMatchTypeShape</summary>
		NoMatchTypeShape,
		///<summary>FalloCargaPoligonos</summary>
		FalloCargaPoligonos,
		///<summary>ErrorAlCrearArchivos</summary>
		ErrorAlCrearArchivos
	}
}
