/*
 * Reads a whole text file into memory once and looks up tagged values in lines written like
 * [TAG=value], parsing them as a flag, an integer, a double, a list, a jagged array or a matrix.
 * Each loader takes the first line containing the tag, removes every ']', splits on '=' and parses
 * the piece after it. Lists use ',' as the separator and rows use ';'. When a tag is missing, the
 * loaders report it and return a fallback that differs per method. CargaBinario, CargaListaInt,
 * CargaJaggedArrayInt and CargaListaString show that report in a message box when MensajeWindows
 * is set, and otherwise write it to the console.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace Utilidades {
    class Cargador {
        string nombre_archivo;
        /// <summary>
        /// Holds every line of the file, filled once by the constructor; all loaders search this
        /// array rather than rereading the file.
        /// </summary>
        public string[] lineas;
        bool mensaje_windows;
        public bool MensajeWindows { get => mensaje_windows; set => mensaje_windows = value; }
        /// <summary>
        /// Reads the entire file eagerly, so a missing or unreadable file makes File.ReadAllLines
        /// throw here, before any loader runs. Messages default to the console.
        /// </summary>
        public Cargador(string _nombre_archivo) {
            nombre_archivo = _nombre_archivo;
            lineas=File.ReadAllLines(nombre_archivo);
            MensajeWindows = false;
        }
        /// <summary>
        /// Returns true only when the value is exactly YES, case-sensitive and with no surrounding
        /// spaces. Any other value, or a missing tag, gives false.
        /// </summary>
        public bool CargaBinario(string etiqueta) {
            bool resultado;
            string[] sustrings;
            string s;
            string mensaje;


            resultado=false;
            // Array.Find returns the first line that contains etiqueta anywhere in it, or null
            // when no line does.
            s=Array.Find(lineas, element => element.Contains(etiqueta));
            if (s==null){
                mensaje = "The tag " + etiqueta.Replace("[", "").Replace("=", "") + " has not been found in file " + this.nombre_archivo + ".";
                if (MensajeWindows) {
                    MessageBox.Show(mensaje);
                }
                else {
                    Console.WriteLine(mensaje);
                }
                resultado=false;
            } else {
                // Removing ']' leaves [TAG=value, so splitting on '=' puts the value at index 1;
                // for example, [FLAG=YES] splits into [FLAG and YES.
                s=s.Replace("]","");
                sustrings=s.Split('=');
                if (sustrings[1].Equals("YES")) {
                    resultado = true;
                } else {
                    resultado = false;
                }
            }

            return resultado;
        }
        /// <summary>
        /// Returns -1 when the tag is missing. A value that is not an integer makes Int32.Parse
        /// throw.
        /// </summary>
        public int CargaEscalarInt(string etiqueta){
            int resultado;
            string[] sustrings;
            string s;

            resultado=0;
            s=Array.Find(lineas, element => element.Contains(etiqueta));
            if (s==null) {
                Console.WriteLine("The tag "+etiqueta.Replace("[","").Replace("=","")+" has not been found in file "+this.nombre_archivo + ".");
                resultado=-1;
            }
            else {
                s=s.Replace("]","");
                sustrings=s.Split('=');
                // Uses the current culture; for example, [N=12] yields 12.
                resultado=Int32.Parse(sustrings[1]);
            }

            return resultado;
        }
        /// <summary>
        /// A missing tag returns 0 and is reported only on the console, regardless of
        /// MensajeWindows.
        /// </summary>
        public double CargaEscalarDouble(string etiqueta){
            double resultado;
            String[] sustrings;
            String s;

            resultado=0;
            s=Array.Find(lineas, element => element.Contains(etiqueta));
            if (s==null) {
                Console.WriteLine("The tag "+etiqueta.Replace("[","").Replace("=","")+" has not been found in file "+this.nombre_archivo+ ".");
            }
            else {
                s=s.Replace("]","");
                sustrings=s.Split('=');
                // InvariantCulture makes '.' the decimal separator whatever the machine's locale,
                // so [ALPHA=0.5] yields 0.5.
                resultado=Double.Parse(sustrings[1], CultureInfo.InvariantCulture);
            }

            return resultado;
        }
        /// <summary>
        /// A missing tag yields an empty list, not null.
        /// </summary>
        public List<int> CargaListaInt(string etiqueta){
            List<int> resultado;
            string[] sustring, sustrings;
            string s;
            string mensaje;

            resultado= new List<int>();

            s=Array.Find(lineas, element => element.Contains(etiqueta));
            if (s==null) {
                mensaje = "The tag " + etiqueta.Replace("[", "").Replace("=", "") + " has not been found in file " + this.nombre_archivo + ".";
                if (MensajeWindows) {
                    MessageBox.Show(mensaje);
                }
                else {
                    Console.WriteLine(mensaje);
                }

            }
            else {
                s=s.Replace("]","");
                sustring=s.Split('=');
                // For example, [IDS=3,1,4] gives 3, 1, 4 in file order. Spaces around a number are
                // accepted, but an empty item, such as one left by a trailing comma, makes
                // Int32.Parse throw.
                sustrings=sustring[1].Split(',');
                foreach (string numero in sustrings){
                    resultado.Add(Int32.Parse(numero));
                }
            }

            return resultado;
        }
        /// <summary>
        /// Silent variant of CargaListaInt: a missing tag returns null with no message at all.
        /// </summary>
        public List<int> CargaListaIntNoError(string etiqueta){
            List<int> resultado;
            string[] sustring, sustrings;
            string s;

            resultado= null;

            s=Array.Find(lineas, element => element.Contains(etiqueta));
            if (s==null) {
                return null;
            }
            else {
                resultado= new List<int>();
                s=s.Replace("]","");
                sustring=s.Split('=');
                sustrings=sustring[1].Split(',');
                foreach (string numero in sustrings){
                    resultado.Add(Int32.Parse(numero));
                }
                return resultado;
            }
        }
        /// <summary>
        /// Returns null when the tag is missing. Otherwise ';' separates the rows and ',' separates
        /// the items, and the rows may have different lengths.
        /// </summary>
        public int[][] CargaJaggedArrayInt(string etiqueta){
            int[][] resultado;
            string[] fila;
            string[] sustring, sustrings;
            string s;
            int i;
            string mensaje;

            resultado=null;

            s=Array.Find(lineas, element => element.Contains(etiqueta));
            if (s==null) {
                mensaje = "The tag " + etiqueta.Replace("[", "").Replace("=", "") + " has not been found in file " + this.nombre_archivo + ".";
                if (MensajeWindows) {
                    MessageBox.Show(mensaje);
                } else {
                    Console.WriteLine(mensaje);
                }
                
            }
            else {
                s=s.Replace("]","");
                sustring=s.Split('=');
                // For example, [T=1,2;3] gives the rows {1,2} and {3}.
                sustrings=sustring[1].Split(';');
                resultado = new int[sustrings.Length][];

                i=0;
                foreach (string cadena in sustrings) {
                    fila=cadena.Split(',');
                    resultado[i]=new int[fila.Length];
                    for (int j=0; j<fila.Length;j++){
                        resultado[i][j]=Int32.Parse(fila[j]);
                    }
                    i++;
                }
            }

            return resultado;
        }
        /// <summary>
        /// Values are kept as raw strings, with no trimming or conversion.
        /// </summary>
        public List<string> CargaListaString(string etiqueta){
            List<string> resultado;
            string[] sustring, sustrings;
            string s;
            string mensaje;

            resultado = new List<string>();


            s=Array.Find(lineas, element => element.Contains(etiqueta));
            if (s==null) {
                mensaje = "The tag " + etiqueta.Replace("[", "").Replace("=", "") + " has not been found in file " + this.nombre_archivo + ".";
                if (MensajeWindows) {
                    MessageBox.Show(mensaje);
                } else {
                    Console.WriteLine(mensaje);
                }
                
                // Replaces the empty list made above with null, so a missing tag yields null here,
                // unlike in CargaListaInt.
                resultado=null;
            }
            else {
                s=s.Replace("]","");
                sustring=s.Split('=');
                sustrings=sustring[1].Split(',');
                foreach (string numero in sustrings){
                    resultado.Add(numero);
                }
            }

            return resultado;
        }
        /// <summary>
        /// A missing tag yields null, reported only on the console. Items are parsed with
        /// InvariantCulture.
        /// </summary>
        public List<double> CargaListaDouble(string etiqueta){
            List<double> resultado;
            String[] sustring, sustrings;
            String s;

            resultado= new List<double>();

            s=Array.Find(lineas, element => element.Contains(etiqueta));
            if (s==null) {
                Console.WriteLine("The tag "+etiqueta.Replace("[","").Replace("=","")+" has not been found in file "+this.nombre_archivo+ ".");
                resultado=null;
            }
            else {
                s=s.Replace("]","");
                sustring=s.Split('=');
                sustrings=sustring[1].Split(',');
                foreach (string numero in sustrings){
                    resultado.Add(Double.Parse(numero, CultureInfo.InvariantCulture));
                }
            }

            return resultado;
        }
        /// <summary>
        /// Unlike the other loaders, etiqueta here is the bare tag name, and the '[' and '=' are
        /// added below. The value must hold exactly rows ';'-separated rows, each with exactly cols
        /// ','-separated numbers, or null is returned. tag_row and tag_col serve only to name the
        /// dimensions in the messages.
        /// </summary>
        public double[,] CargaMatrizDouble(string etiqueta, int rows, int cols, string tag_row, string tag_col){
            double[,] resultado;
            string[] fila;
            string[] columna;
            string linea;
            string[] sustrings;
            int i, j;

            // Allocated up front so parsed cells are written straight into it; the array is
            // dropped whenever a check fails.
            resultado = new double[rows, cols];

            etiqueta="["+etiqueta+"=";

            linea=Array.Find(lineas, element => element.Contains(etiqueta));

            if (linea==null){
                Console.WriteLine("The tag "+etiqueta.Replace("[","").Replace("=","")+" has not been found in file "+this.nombre_archivo + ".");
                resultado = null;
            }
            else {
                linea=linea.Replace("]","");
                sustrings = linea.Split('=');
                fila = sustrings[1].Split(';');
                // For example, with rows=2, [C=1,2;3,4] passes this check, but [C=1,2] fails it.
                if (fila.Length!=rows) {
                    Console.WriteLine("The "+etiqueta.Replace("[","").Replace("=","")+" has not been specified for all "+ tag_row + ".");
                    resultado = null;
                }
                else {
                    for(i=0; i<rows;i++){
                        columna=fila[i].Split(',');
                        if (columna.Length!=cols){
                            Console.WriteLine("The "+etiqueta.Replace("[","").Replace("=","")+" has not been specified for all " + tag_col + ".");
                            resultado = null;
                            // Stops at the first row whose length differs from cols; any rows
                            // already filled are lost because null is returned.
                            break;
                        }
                        else {
                            for (j=0;j<cols;j++) {
                                resultado[i,j]=double.Parse(columna[j], CultureInfo.InvariantCulture);
                            }
                        }
                    }
                }
            }

            return resultado;
        }
    }
}
