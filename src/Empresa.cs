using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;

namespace DorteDor
{
    /// <summary>
    /// Entity for one company in an installation. Text properties cut their value to the column
    /// length instead of rejecting it, so an overlong value is silently shortened and null is kept
    /// as null.
    /// </summary>
    [MetadataType(typeof(EmpresaMetadata))]
    public class Empresa
    {
        private string _Descripcion;
        private string _Cultura;
        private string _Proveedor;
        private string _DirectorioPsig;
        private string _OrigenODBC;
        private string _NombreBiblioteca;
        private string _NombreContexto;
        private string _UNCPsig;
        private string updaterStatus;
        private ColoresEstadoActualizadores estadoActualizadores;

        /// <summary>
        /// Every navigation collection starts as an empty HashSet so that code adding children or
        /// counting updaters never meets a null collection on a new instance.
        /// </summary>
        public Empresa()
        {
            this.ActualizadorXEmpresa = new HashSet<ActualizadorXEmpresa>();
            this.CanalEmpresa = new HashSet<CanalEmpresa>();
            this.EmpresaAtributosConexion = new HashSet<EmpresaAtributosConexion>();
            this.EmpresaUsuario = new HashSet<EmpresaUsuario>();
            this.MensajeGeneradoPsig = new HashSet<MensajeGeneradoPsig>();
            this.Menu = new HashSet<Menu>();
            this.Padnom = new HashSet<Padnom>();
            this.ParametroGlobalEmpresaUsuario = new HashSet<ParametroGlobalEmpresaUsuario>();
            this.RolEmpresa = new HashSet<RolEmpresa>();
            this.Semaforo = new HashSet<Semaforo>();
            this.Sesion = new HashSet<Sesion>();
            this.Terminal = new HashSet<Terminal>();
            this.TipoMensajeCanal = new HashSet<TipoMensajeCanal>();
        }
        //
        // Summary:
        //     Identificador unico de la empresa dentro de la instalacion actual
        public long IdEmpresa { get; set; }
        //
        // Summary:
        //     Descripcion de texto referida a la empresa
        public string Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                if (value == null)
                {
                    _Descripcion = null;
                    return;
                }
                // Longer values keep only their first 256 characters, so a 300-character
                // description is stored as its first 256.
                _Descripcion = value.Length > 256 ? value.Substring(0, 256) : value;
            }
        }
        //
        // Summary:
        //     Cultura por defecto que utiliza la instalacion
        public string Cultura
        {
            get
            {
                return _Cultura;
            }
            set
            {
                if (value == null)
                {
                    _Cultura = null;
                    return;
                }
                // Cut to 10 characters, which is enough for a culture name such as "es-AR".
                _Cultura = value.Length > 10 ? value.Substring(0, 10) : value;
            }
        }
        //
        // Summary:
        //     Nombre del proveedor de base de datos que se utiliza por este enlace
        public string Proveedor
        {
            get
            {
                return _Proveedor;
            }
            set
            {
                if (value == null)
                {
                    _Proveedor = null;
                    return;
                }
                _Proveedor = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Valor asignado por defecto a la Ausencia en las notas de calculo. VER nota Calculo
        public Nullable<bool> CriterioAnteAusencia { get; set; }
        //
        // Summary:
        //     Valor asignado por defecto a la Contradiccion en las notas de calculo. VER nota
        //     Calculo
        public Nullable<bool> CriterioAnteContradiccion { get; set; }
        //
        // Summary:
        //     Numero de version de la fila del registro de la empresa
        public long VersionFila { get; set; }
        //
        // Summary:
        //     Indica si la empresa Trabaja BD o BI.
        public bool TrabajaBD { get; set; }
        //
        // Summary:
        //     Ruta al directorio raiz de Seven. Valida solo en versiones EMS
        public string DirectorioPsig
        {
            get
            {
                return _DirectorioPsig;
            }
            set
            {
                if (value == null)
                {
                    _DirectorioPsig = null;
                    return;
                }
                _DirectorioPsig = value.Length > 200 ? value.Substring(0, 200) : value;
            }
        }
        //
        // Summary:
        //     Cantidad de dias de la vigencia de la password en la empresa
        public Nullable<int> DuracionPassword { get; set; }
        //
        // Summary:
        //     Nombre del origen de datos ODBC que es utilizado por esta empresa
        public string OrigenODBC
        {
            get
            {
                return _OrigenODBC;
            }
            set
            {
                if (value == null)
                {
                    _OrigenODBC = null;
                    return;
                }
                _OrigenODBC = value.Length > 50 ? value.Substring(0, 50) : value;
            }
        }
        //
        // Summary:
        //     Indica si la empresa actua también como BI en la instalación EMS
        public bool TrabajaEnSeven { get; set; }
        //
        // Summary:
        //     Indica el nombre del archivo binario en el cual se halla ubicada la programacion
        //     principal de la aplicación
        public string NombreBiblioteca
        {
            get
            {
                return _NombreBiblioteca;
            }
            set
            {
                if (value == null)
                {
                    _NombreBiblioteca = null;
                    return;
                }
                _NombreBiblioteca = value.Length > 150 ? value.Substring(0, 150) : value;
            }
        }
        //
        // Summary:
        //     Ultima accion del sistema
        public Nullable<System.DateTime> UltimaAccion { get; set; }
        //
        // Summary:
        //     Indica el nombre del archivo binario en el cual se halla la definicion principal
        //     de la aplicación
        public string NombreContexto
        {
            get
            {
                return _NombreContexto;
            }
            set
            {
                if (value == null)
                {
                    _NombreContexto = null;
                    return;
                }
                _NombreContexto = value.Length > 250 ? value.Substring(0, 250) : value;
            }
        }
        //
        // Summary:
        //     Ruta UNC al directorio principal de Seven.
        public string UNCPsig
        {
            get
            {
                return _UNCPsig;
            }
            set
            {
                if (value == null)
                {
                    _UNCPsig = null;
                    return;
                }
                _UNCPsig = value.Length > 200 ? value.Substring(0, 200) : value;
            }
        }
        //
        // Summary:
        //     Referencia a la instalacion que contiene a la empresa
        public long IdInstalacion { get; set; }
        //
        // Summary:
        //     Cadena de conexion de la empresa
        public string ConexionString { get; set; }
        //
        // Summary:
        //     Actualizadores asignados a la empresa
        public virtual ICollection<ActualizadorXEmpresa> ActualizadorXEmpresa { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en EmpresaCanal.Canal
        public virtual ICollection<CanalEmpresa> CanalEmpresa { get; set; }

        //
        // Summary:
        //     Conexion a la base de datos de la empresa
        public virtual ICollection<EmpresaAtributosConexion> EmpresaAtributosConexion { get; set; }

        //
        // Summary:
        //     Relación con información específica por usuario en la empresa
        public virtual ICollection<EmpresaUsuario> EmpresaUsuario { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en
        //     MensajeGeneradoPsig.Empresa
        public virtual ICollection<MensajeGeneradoPsig> MensajeGeneradoPsig { get; set; }
        //
        // Summary:
        //     Menues creados por empresa
        public virtual ICollection<Menu> Menu { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en Padnom.Empresa
        public virtual ICollection<Padnom> Padnom { get; set; }
        //
        // Summary:
        //     Parametros globales dependientes de la empresa/usuario
        public virtual ICollection<ParametroGlobalEmpresaUsuario> ParametroGlobalEmpresaUsuario { get; set; }
        //
        // Summary:
        //     Accesos por empresa en cada usuario
        public virtual ICollection<RolEmpresa> RolEmpresa { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en Semaforo.Empresa
        public virtual ICollection<Semaforo> Semaforo { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en Sesion.Empresa
        public virtual ICollection<Sesion> Sesion { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en Terminal.Empresa
        public virtual ICollection<Terminal> Terminal { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones subordinadas en
        //     TipoMensajeCanal.Empresa
        public virtual ICollection<TipoMensajeCanal> TipoMensajeCanal { get; set; }
        /// <summary>
        /// Relación con información de conexión a la BD de la empresa
        /// </summary>
        public virtual Conexion Conexion { get; set; }



        //
        // Summary:
        //     Instalacion que contiene a la empresa
        public virtual Instalacion Instalacion { get; set; }
        //
        // Summary:
        //     Actualizadores corridos en la empresa
        public int ActualizadoresCorriendo
        {
            get
            {
                return GetEstadoActualizadores();
            }
            set
            {
            }
        }
        //
        // Summary:
        //     Actualizadores asignados a la empresa
        public int ActualizadoresAsignados { get; set; }
        //
        // Summary:
        //     Estado de los actualizadores asignados a la empresa
        public string UpdaterStatus
        {
            // The HTML fragment is rebuilt before it is returned, so it always reflects the
            // current updater collections. A value set through the setter is overwritten on the
            // next read.
            get
            {
                GetEstadoActualizadores();
                return updaterStatus;
            }
            set
            {
                updaterStatus = value;

            }
        }
        //
        // Summary:
        //     Color con el estado de los actualizadores
        public ColoresEstadoActualizadores EstadoActualizadores
        {
            get
            {
                // Recalculated on every read, so a colour set through the setter is replaced by
                // the computed one.
                GetEstadoActualizadores();
                return estadoActualizadores;
            }
            set
            {
                estadoActualizadores = value;
            }
        }
        //
        // Summary:
        //     Retorna un string con informacion de la empresa
        public override string ToString()
        {
            // The text placed in the resource format is the id and the description joined by a
            // space, for example "5 Central".
            return string.Format(Recursos.Entidades.Empresa_ToString, IdEmpresa + " " + Descripcion);
        }
        //
        // Summary:
        //     Metodo para comparar la version de la fila con otra empresa.
        public bool EqualsVersionFila(Empresa pEmpresa)
        {
            // Throws if pEmpresa is null. Only the row versions are compared, so two different
            // companies with equal versions also return true.
            return VersionFila == pEmpresa.VersionFila;
        }
        //
        // Summary:
        //     Devuelve una copia de la empresa con sus atributosConexion (el resto de las propiedades quedan igual).
        public Empresa ShallowCopy()
        {
            Empresa otraEmpresa = (Empresa)this.MemberwiseClone();
            otraEmpresa.EmpresaAtributosConexion = new List<EmpresaAtributosConexion>();
            foreach (var atributoConexion in this.EmpresaAtributosConexion.ToList())
            {
                // Each copied attribute takes only Valor and the related AtributosConexion.
                // IdEmpresa and IdAtributoConexion keep their default of zero, and Empresa is not
                // set.
                EmpresaAtributosConexion aAtributoConexion = new EmpresaAtributosConexion();
                aAtributoConexion.Valor = atributoConexion.Valor;
                aAtributoConexion.AtributosConexion = atributoConexion.AtributosConexion;
                otraEmpresa.EmpresaAtributosConexion.Add(aAtributoConexion);
            }

            return otraEmpresa;
        }
        //
        // Summary:
        //     Calcula el estado de los actualizadores asignados a la empresa
        public int GetEstadoActualizadores()
        {
            // Needs ActualizadorXEmpresa, each EmpresaActualizador and its
            // ServidoresActualizadores to be loaded or lazily loadable; a null related server
            // throws here.
            List<ActualizadorXEmpresa> actualizadoresXEmpresa = ActualizadorXEmpresa.ToList();
            //lista de tablas EmpresaActualizador de todos los actualizadores asignados a la empresa
            List<EmpresaActualizador> listaEmpresaActualizador = new List<EmpresaActualizador>();
            foreach (ActualizadorXEmpresa axe in actualizadoresXEmpresa)
            {
                listaEmpresaActualizador.AddRange(axe.EmpresaActualizador);
            }

            int actualizadoresAsignados = listaEmpresaActualizador.Count();
            ActualizadoresAsignados = actualizadoresAsignados;

            int actualizadoresBien = 0;

            //Un actualizador se considera en buen funcionamiento si su último estado lógico es verdadero y el estado físico del servidor es verdadero
            foreach (EmpresaActualizador eact in listaEmpresaActualizador)
            {
                if (eact.EstadoLogico && eact.ServidoresActualizadores.EstadoFisico)
                {
                    actualizadoresBien++;
                }
            }
            //Se revisa el estado de los actualizadores asignados a la empresa y se procede a pintar con los colores correspondientes.
            string status = "";
            // No entries gives grey, all healthy gives green, some healthy gives yellow, and none
            // healthy gives red. For example 0/0 is grey, 3/3 green, 1/3 yellow and 0/3 red.
            if (actualizadoresAsignados == actualizadoresBien)
            {
                if (actualizadoresAsignados == 0)
                {
                    status = "fa-grey";
                    estadoActualizadores = ColoresEstadoActualizadores.Grey;
                }
                else
                {
                    status = "fa-green";
                    estadoActualizadores = ColoresEstadoActualizadores.Green;
                }
            }
            else if (actualizadoresBien > 0 && actualizadoresBien < actualizadoresAsignados)
            {
                status = "fa-yellow";
                estadoActualizadores = ColoresEstadoActualizadores.Yellow;
            }
            else
            {
                status = "fa-red";
                estadoActualizadores = ColoresEstadoActualizadores.Red;
            }

            // The count shown in the tooltip is "healthy/assigned", so 2 healthy out of 3 gives
            // title="(2/3)" with class fa-yellow.
            updaterStatus = "<span class=\"fa fa-circle fa-act " + status + "\" title=\"(" + actualizadoresBien + "/" + ActualizadoresAsignados + ")\"></span>";

            return actualizadoresBien;
        }
        //
        // Summary:
        //     Retorna true si la empresa tiene un atributo de conexion con el nombre indicado
        public bool URLAdministradorDblinkSeteado(string pNombreAtributo)
        {
            try
            {
                EmpresaAtributosConexion atributoURLADML = this.EmpresaAtributosConexion.Where(x => x.AtributosConexion.Nombre.Equals(pNombreAtributo)).FirstOrDefault();
                if (atributoURLADML != null)
                {
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
    /// <summary>
    /// State of one updater for one company on one server. It counts as healthy only when
    /// EstadoLogico and the server's EstadoFisico are both true.
    /// </summary>
    public class EmpresaActualizador
    {
        private string _Mensaje;
        //
        // Summary:
        //     Id de la tabla
        public long IdEmpresaActualizador { get; set; }
        //
        // Summary:
        //     Id del actualizador por empresa
        public long IdActualizadorXEmpresa { get; set; }
        //
        // Summary:
        //     Estado logico del actualizador
        public bool EstadoLogico { get; set; }
        //
        // Summary:
        //     Fecha y hora exacta de la notificacion
        public DateTime FechaHoraEstado { get; set; }
        //
        // Summary:
        //     Registro via socket de la finalizacion del servicio de notificaciones
        public bool NotificacionCambioEstado { get; set; }
        //
        // Summary:
        //     Id del Servidor de actualizador al que pertenece el actualizador
        public long IdServidoresActualizadores { get; set; }
        //
        // Summary:
        //     Mensaje de la ultima notificacion del actualizador
        public string Mensaje
        {
            get
            {
                return _Mensaje;
            }
            set
            {
                if (value == null)
                {
                    _Mensaje = null;
                    return;
                }
                // Message text beyond 512 characters is dropped.
                _Mensaje = value.Length > 512 ? value.Substring(0, 512) : value;
            }
        }
        //
        // Summary:
        //     Numero de version de la fila del registro
        public long VersionFila { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     EmpresaActualizador.ActualizadorXEmpresa
        public virtual ActualizadorXEmpresa ActualizadorXEmpresa { get; set; }
        //
        // Summary:
        //     Publicación con informacion sobre relaciones superiores en
        //     EmpresaActualizador.ServidoresActualizadores
        public virtual ServidoresActualizadores ServidoresActualizadores { get; set; }
        //
        // Summary:
        //     Metodo para comparar por id con empresaActualizador indicada
        public bool Equals(EmpresaActualizador pEmpresaActualizador)
        {
            // Identity is by id only. Throws if the argument is null.
            return IdEmpresaActualizador == pEmpresaActualizador.IdEmpresaActualizador;
        }
        //
        // Summary:
        //     Metodo para comparar la version de la fila con otro empresaActualizador.
        public bool EqualsVersionFila(EmpresaActualizador pEmpresaActualizador)
        {
            return VersionFila == pEmpresaActualizador.VersionFila;
        }
    }
}
