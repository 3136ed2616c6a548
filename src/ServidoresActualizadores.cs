/*
 * Tracks an update server machine and the company updaters assigned to it, and renders a status
 * badge from their states. GetEstadoServidores counts the EmpresaActualizador collection and, when
 * the machine is online, counts the updaters that are running. It stores the assigned count and an
 * HTML span in shared fields and returns the running count. Reading ServidoresCorriendo runs that
 * calculation, so ServidoresAsignados and ServerStatus are current only after it has run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Recursos;

namespace DorteDor
{
    [MetadataType(typeof(ServidoresActualizadoresMetadata))]
    public class ServidoresActualizadores
    {
        #region Metadata
        /// <summary>
        /// Empty and nested. MetadataType on the outer class points at it, so it adds no captions
        /// or rules.
        /// </summary>
        public class ServidoresActualizadoresMetadata
        {
            #region Atributos

            #endregion
        }
        #endregion

        #region Atributos
        /// <summary>
        /// Written by GetEstadoServidores each time it runs; it holds the badge markup or an empty
        /// string.
        /// </summary>
        private string serverStatus;
        private int servidoresAsignados;

        private string _IP;
        private string _NombreMaquina;

        /// <summary>
        /// Each read recalculates and overwrites servidoresAsignados and serverStatus. The setter
        /// discards whatever value is assigned.
        /// </summary>
        public int ServidoresCorriendo 
        {
            get 
            {
                return GetEstadoServidores();
            }
           
            set
            {
                // El valor se calcula en GetEstadoServidores
            }
        }

        public int ServidoresAsignados
        {
            get 
            {
                return servidoresAsignados;
            }
            set
            {
                servidoresAsignados = value;
            }
        }

        public string ServerStatus
        {
            get
            {
                return serverStatus;
            }
            set
            {
                serverStatus = value;
            }
        }
        #endregion


        #region Metodos
       
        /// <summary>
        /// Matches on IdServidoresActualizadores only; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public bool Equals(ServidoresActualizadores pServidoresActualizadores)
        {
            return this.IdServidoresActualizadores == pServidoresActualizadores.IdServidoresActualizadores;
        }

        #region PolymorphicMembers

        public Boolean EqualsVersionFila(ServidoresActualizadores pServidoresActualizadores)
        {
            return this.VersionFila == pServidoresActualizadores.VersionFila;
        }
        #endregion;

        public int GetEstadoServidores()
        {
            string stringColor = ""; //color para el icono
            int servidoresCorriendo = 0;
            // If EmpresaActualizador were set to null, Count() would throw ArgumentNullException;
            // the empty HashSet created in the constructor avoids this.
            int servidoresAsignados = this.EmpresaActualizador.Count();
            this.servidoresAsignados = servidoresAsignados;


            // Solo si el fisico esta online revisa si tiene corriendo actualizadores
            // esto valido porque los programas y servicios del server local pueden no estar activos 
            // , pero se reinician mientras la maquina esta prendida 

            if (this.EstadoFisico)
            {
                // Running updaters are counted only while EstadoFisico is true, so an offline
                // machine reports 0 running.
                foreach (EmpresaActualizador item in this.EmpresaActualizador)
                {
                    if (item.EstadoLogico)
                    {
                        servidoresCorriendo++;
                    }
                }
                
                stringColor = "";
                // Running is counted from the same collection, so it ranges from 0 to assigned.
                // Equal counts give grey for 0/0 and green otherwise, 1 to assigned-1 gives
                // yellow, and 0 of more than 0 gives red. For example, 3 assigned with 2 running
                // gives yellow.
                if (servidoresAsignados == servidoresCorriendo)
                {
                    if (servidoresAsignados == 0)
                    {
                        stringColor = "fa-grey";
                    }
                    else
                    {
                        stringColor = "fa-green";
                    }

                }
                else if (servidoresCorriendo > 0 && servidoresCorriendo < servidoresAsignados)
                {
                    stringColor = "fa-yellow";
                }
                else
                {
                    stringColor = "fa-red";
                }
            }
            else //si no esta conectado
            {
                stringColor = "";
            }

            // SI EL STRINGCOLOR NO VIENE VACIO, AGREGA EL SPAN CON EL CIRCULITO DE COLOR Y LA INFO
            if (!string.IsNullOrEmpty(stringColor))
            {
                // The title shows running/assigned, for example "(2/3)". ServidoresAsignados
                // returns the field set at the top of this call, so both numbers come from this
                // run.
                serverStatus = "<span class=\"fa fa-circle fa-act " + stringColor + "\" title=\"(" + servidoresCorriendo + "/" + this.ServidoresAsignados + ")\"></span>";
            }
            else
            {
                // An offline machine gets no badge at all, rather than a red one.
                serverStatus = "";
            }

            return servidoresCorriendo;
        }

      
        #endregion

        #region Constructores

        public ServidoresActualizadores()
        {
            // Starts empty so GetEstadoServidores can count on a new instance: 0 assigned, and the
            // grey badge when EstadoFisico is true.
            EmpresaActualizador = new HashSet<EmpresaActualizador>();
        }

        #endregion

        #region Propiedades
        public Int64 IdServidoresActualizadores
        {
            get;
            set;
        }

        public string IP
        {
            get { return _IP; }
            set
            {
                if (value != null)
                {
                    _IP = value.Length > 50 ? value.Substring(0, 50) : value;
                }
                else
                {
                    _IP = null;
                }
            }
        }

        public string NombreMaquina
        {
            get { return _NombreMaquina; }
            set
            {
                if (value != null)
                {
                    _NombreMaquina = value.Length > 50 ? value.Substring(0, 50) : value;
                }
                else
                {
                    _NombreMaquina = null;
                }
            }
        }

        public Boolean EstadoFisico
        {
            get;
            set;
        }

        public DateTime FechaHoraIteracion
        {
            get;
            set;
        }

        public DateTime FechaHoraEstadoFisico
        {
            get;
            set;
        }

        public Int64 TiempoIteracion
        {
            get;
            set;
        }

        public Int64 Verbosidad
        {
            get;
            set;
        }

        public Int64 VersionFila
        {
            get;
            set;
        }
        #endregion

        #region Navegacion
        /// <summary>
        /// This is the set GetEstadoServidores counts; an item counts as running when its
        /// EstadoLogico is true.
        /// </summary>
        public virtual ICollection<EmpresaActualizador> EmpresaActualizador
        {
            get;
            set;
        }
        #endregion
    }
}
