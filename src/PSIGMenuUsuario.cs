/*
 * Represents one menu entry for a user in a company, with a parent link, an order and keywords.
 * Equals matches entries by IdMenu alone, while EqualsVersionFila compares only VersionFila. The
 * text setters cut TipoMenu to 50 characters and Descripcion and PalabrasClaves to 100.
 */
using System;
using System.ComponentModel.DataAnnotations;


namespace DorteDor
{
    #region Metadata

    public class PSIGMenuUsuarioMetadata
    {
    }

    #endregion

    #region PSIGMenuUsuario
    [MetadataType(typeof(PSIGMenuUsuarioMetadata))]
    public class PSIGMenuUsuario
	{

		private string _TipoMenu;
		private string _Descripcion;
		private string _PalabrasClaves;


        /// <summary>
        /// Two entries with the same IdMenu are equal even for different users or companies; a null
        /// argument throws NullReferenceException.
        /// </summary>
        public bool Equals(PSIGMenuUsuario pPsigMenuUsuario)
        {
            return this.IdMenu == pPsigMenuUsuario.IdMenu;
        }
        #region PolymorphicMembers

        public Boolean EqualsVersionFila(PSIGMenuUsuario pPsigMenuUsuario)
        {
            return this.VersionFila == pPsigMenuUsuario.VersionFila;
        }
        #endregion

        public string TipoMenu
		{
			get { return _TipoMenu; }
			set
			{
				if (value != null)
				{
					// Over-long values are cut rather than rejected, so a 60-character value keeps
					// its first 50 characters.
					_TipoMenu = value.Length > 50 ? value.Substring(0, 50) : value;
				}
				else
				{
					_TipoMenu = null;
				}
			}
		}

        public Int64 IdEmpresa
		{
			get;
			set;
		}

        public Int64 Usuario
		{
			get;
			set;
		}

        public Int64 IdMenu
		{
			get;
			set;
		}

        public Int64? IdMenuPadre
		{
			get;
			set;
		}

        public Int64 Orden
		{
			get;
			set;
		}

		/// <summary>
		/// Unlike the other texts in this class, Data has no length cap.
		/// </summary>
		public string Data
		{
			get;
			set;
		}

		public string Descripcion
		{
			get { return _Descripcion; }
			set
			{
				if (value != null)
				{
					_Descripcion = value.Length > 100 ? value.Substring(0, 100) : value;
				}
				else
				{
					_Descripcion = null;
				}
			}
		}

		public string PalabrasClaves
		{
			get { return _PalabrasClaves; }
			set
			{
				if (value != null)
				{
					_PalabrasClaves = value.Length > 100 ? value.Substring(0, 100) : value;
				}
				else
				{
					_PalabrasClaves = null;
				}
			}
		}

        public Int64? IdAccionSistema
		{
			get;
			set;
		}

        public Int64 VersionFila
		{
			get;
			set;
		}
	}
	#endregion
}
