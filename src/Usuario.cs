/*
 * Represents an application user: email, password, names, culture, theme, EstadoRegistracion and
 * Rol codes, registration and password dates, an IntentosLoginRealizados counter with
 * FechaUltimoIntento, a hash and a row version. It also navigates to configuration, company,
 * installation, parameter, role, Semaforo and session collections. Five constructors fill
 * different subsets of these fields and do not all create the same collections, so which
 * collections are null depends on the constructor used. String setters keep null and truncate to
 * fixed lengths, and UsuarioMetadata adds validation and labels. Equals compares users by Email
 * and UsuarioPsig, ignoring case.
 */
namespace DorteDor {

    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using Recursos;

    [MetadataType(typeof(UsuarioMetadata))]
    public class Usuario
    {

    /// <summary>
    /// Sets the registration fields, including FechaRegistro, and leaves IdUsuario, Hash and
    /// VersionFila at their defaults. It creates four collections and leaves InstalacionUsuario,
    /// ParametroGlobalEmpresaUsuario and Sesion null.
    /// </summary>
    public Usuario(String pEmail, string pPassword, String pNombre, String pApellido, String pCultura, DateTime pFechaRegistro, DateTime pFechaPassword, Int32 pEstadoRegistracion, Int32 pRol, String pUsuarioPsig)
    {
        // The assignments go through the property setters, so an email longer than 256 characters
        // is already truncated here.
        Email = pEmail;
        Password = pPassword;
        Nombre = pNombre;
        Apellido = pApellido;
        Cultura = pCultura;
        FechaRegistro = pFechaRegistro;
        FechaPassword = pFechaPassword;
        EstadoRegistracion = pEstadoRegistracion;
        Rol = pRol;
        UsuarioPsig = pUsuarioPsig;

        this.ConfiguracionUsuario = new HashSet<ConfiguracionUsuario>();
        this.EmpresaUsuario = new HashSet<EmpresaUsuario>();
        this.RolEmpresaUsuario = new HashSet<RolEmpresaUsuario>();
        this.Semaforo = new HashSet<Semaforo>();
    }

    /// <summary>
    /// Works like the previous constructor but takes no FechaRegistro, which stays
    /// DateTime.MinValue. It is the only parameter constructor that also creates
    /// InstalacionUsuario; ParametroGlobalEmpresaUsuario and Sesion stay null.
    /// </summary>
    public Usuario(String pEmail, string pPassword, String pNombre, String pApellido, String pCultura, DateTime pFechaPassword, Int32 pEstadoRegistracion, Int32 pRol, String pUsuarioPsig)
    {
        Email = pEmail;
        Password = pPassword;
        Nombre = pNombre;
        Apellido = pApellido;
        Cultura = pCultura;
        FechaPassword = pFechaPassword;
        EstadoRegistracion = pEstadoRegistracion;
        Rol = pRol;
        UsuarioPsig = pUsuarioPsig;

        this.ConfiguracionUsuario = new HashSet<ConfiguracionUsuario>();
        this.EmpresaUsuario = new HashSet<EmpresaUsuario>();
        this.InstalacionUsuario = new HashSet<InstalacionUsuario>();
        this.RolEmpresaUsuario = new HashSet<RolEmpresaUsuario>();
        this.Semaforo = new HashSet<Semaforo>();
    }

    /// <summary>
    /// Builds a user from stored values, including the id, Hash and VersionFila, but takes no
    /// password, so Password stays null. Like the first constructor, it creates only four
    /// collections.
    /// </summary>
    public Usuario(Int64 pIdUsuario, String pEmail, String pNombre, String pApellido, String pCultura, DateTime pFechaRegistro, DateTime pFechaPassword, Int32 pEstadoRegistracion, Int32 pRol, String pUsuarioPsig, String pHash, Int64 pVersionFila)
    {
        IdUsuario = pIdUsuario;
        Email = pEmail;
        Nombre = pNombre;
        Apellido = pApellido;
        Cultura = pCultura;
        FechaRegistro = pFechaRegistro;
        FechaPassword = pFechaPassword;
        EstadoRegistracion = pEstadoRegistracion;
        Rol = pRol;
        UsuarioPsig = pUsuarioPsig;
        Hash = pHash;
        VersionFila = pVersionFila;


        this.ConfiguracionUsuario = new HashSet<ConfiguracionUsuario>();
        this.EmpresaUsuario = new HashSet<EmpresaUsuario>();
        this.RolEmpresaUsuario = new HashSet<RolEmpresaUsuario>();
        this.Semaforo = new HashSet<Semaforo>();
    }

    /// <summary>
    /// Works like the previous constructor but also sets Password; again only four collections are
    /// created and the other three stay null.
    /// </summary>
    public Usuario(Int64 pIdUsuario, String pEmail, string pPassword, String pNombre, String pApellido, String pCultura, DateTime pFechaRegistro, DateTime pFechaPassword, Int32 pEstadoRegistracion, Int32 pRol, String pUsuarioPsig, String pHash, Int64 pVersionFila)
    {
        IdUsuario = pIdUsuario;
        Email = pEmail;
        Password = pPassword;
        Nombre = pNombre;
        Apellido = pApellido;
        Cultura = pCultura;
        FechaRegistro = pFechaRegistro;
        FechaPassword = pFechaPassword;
        EstadoRegistracion = pEstadoRegistracion;
        Rol = pRol;
        UsuarioPsig = pUsuarioPsig;
        Hash = pHash;
        VersionFila = pVersionFila;
            

        this.ConfiguracionUsuario = new HashSet<ConfiguracionUsuario>();
        this.EmpresaUsuario = new HashSet<EmpresaUsuario>();
        this.RolEmpresaUsuario = new HashSet<RolEmpresaUsuario>();
        this.Semaforo = new HashSet<Semaforo>();
    }

    /// <summary>
    /// This is the only constructor that creates all seven collections. Every scalar field keeps
    /// its default, for example IdUsuario 0 and FechaPassword DateTime.MinValue.
    /// </summary>
    public Usuario()
    {
        this.ConfiguracionUsuario = new HashSet<ConfiguracionUsuario>();
        this.EmpresaUsuario = new HashSet<EmpresaUsuario>();
        this.InstalacionUsuario = new HashSet<InstalacionUsuario>();
        this.ParametroGlobalEmpresaUsuario = new HashSet<ParametroGlobalEmpresaUsuario>();
        this.RolEmpresaUsuario = new HashSet<RolEmpresaUsuario>();
        this.Semaforo = new HashSet<Semaforo>();
        this.Sesion = new HashSet<Sesion>();
    }

    #region Propiedades

        public Int64 IdUsuario
        {
            get ;
            set ;
        }

        private System.String _Email ;
        public System.String Email
        {
            get
            {
                return _Email;
            }
            set
            {
                if (value == null) {
                    _Email = null;
                    return;
                }
                _Email = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }

            /// <summary>
            /// Password has no length cap and is stored exactly as assigned.
            /// </summary>
            public System.String Password
        {
            get ;
            set ;
        }

        private System.String _Nombre ;
        public System.String Nombre
        {
            get
            {
                return _Nombre;
            }
            set
            {
                if (value == null) {
                    _Nombre = null;
                    return;
                }
                _Nombre = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _Apellido ;
        public System.String Apellido
        {
            get
            {
                return _Apellido;
            }
            set
            {
                if (value == null) {
                    _Apellido = null;
                    return;
                }
                _Apellido = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        private System.String _UsuarioPsig ;
        public System.String UsuarioPsig
        {
            get
            {
                return _UsuarioPsig;
            }
            set
            {
                if (value == null) {
                    _UsuarioPsig = null;
                    return;
                }
                // UsuarioPsig is cut to 50 characters. Equals and ToString both read it, and
                // Equals throws if it is null.
                _UsuarioPsig = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        public Int32 EstadoRegistracion
        {
            get ;
            set ;
        }

        public Int32 Rol
        {
            get ;
            set ;
        }

        public DateTime FechaRegistro
        {
            get;
            set;
        }

        /// <summary>
        /// Hash has no length cap; among the constructors, only the two that take an id set it.
        /// </summary>
        public System.String Hash
        {
            get ;
            set ;
        }

        private System.String _Cultura ;
        public System.String Cultura
        {
            get
            {
                return _Cultura;
            }
            set
            {
                if (value == null) {
                    _Cultura = null;
                    return;
                }
                // Cultura has the shortest cap in this class, 10 characters, so a 12-character
                // culture tag keeps only its first 10.
                _Cultura = value.Length > 10 ? value.Substring(0, 10) : value;
            }
        }

        public Int64 VersionFila
        {
            get ;
            set ;
        }

        private System.String _Tema ;
        public System.String Tema
        {
            get
            {
                return _Tema;
            }
            set
            {
                if (value == null) {
                    _Tema = null;
                    return;
                }
                _Tema = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }

        public DateTime FechaPassword
        {
            get ;
            set ;
        }

        /// <summary>
        /// IntentosLoginRealizados is an Int32 with no limit, and nothing in this class resets or
        /// increments it.
        /// </summary>
        public Int32 IntentosLoginRealizados
        {
            get ;
            set ;
        }

        /// <summary>
        /// This is nullable, so a user with no recorded attempt can be told apart from one with a
        /// date. FechaPassword and FechaRegistro are not nullable and default to DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> FechaUltimoIntento
        {
            get ;
            set ;
        }

    #endregion

    #region Navegabilidad

        public virtual ICollection<ConfiguracionUsuario> ConfiguracionUsuario
        {
            get ;
            set ;
        }

        public virtual ICollection<EmpresaUsuario> EmpresaUsuario
        {
            get ;
            set ;
        }

        public virtual ICollection<InstalacionUsuario> InstalacionUsuario
        {
            get ;
            set ;
        }

        public virtual ICollection<ParametroGlobalEmpresaUsuario> ParametroGlobalEmpresaUsuario
        {
            get ;
            set ;
        }

        public virtual ICollection<RolEmpresaUsuario> RolEmpresaUsuario
        {
            get ;
            set ;
        }

        public virtual ICollection<Semaforo> Semaforo
        {
            get ;
            set ;
        }

        public virtual ICollection<Sesion> Sesion
        {
            get ;
            set ;
        }

    #endregion

    #region Comportamientos

        public override string ToString()
        {
            // Only UsuarioPsig fills the resource pattern; a null value is formatted as an empty
            // slot.
            return string.Format(Entidades.Usuario_ToString, this.UsuarioPsig);
        }

    	public Boolean Equals(Usuario pUsuario)
    	{
    		return this.Email.ToLower() == pUsuario.Email.ToLower() && this.UsuarioPsig.ToLower() == pUsuario.UsuarioPsig.ToLower();
    	}

		public Boolean EqualsVersionFila(Usuario pUsuario)
		{
			// Only the row versions are compared, so two different users with the same VersionFila
			// return true.
			return this.VersionFila == pUsuario.VersionFila;
		}

    #endregion

    }
}
