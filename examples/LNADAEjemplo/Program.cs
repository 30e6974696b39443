/*
 * Main passes the first argument to the form, and the work waits for the Shown event, so the
 * progress bar and label already exist on screen when the data layer updates them by reference.
 * After the load it creates the dates table if needed, then writes and reads back the date, and
 * closing the form ends Application.Run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using LNADA;
using LNADA.Entidades;

namespace LNADAEjemplo
{
    /// <summary>
    /// Carga en SYDELIAPosicionesRes5 las posiciones del archivo dado (una "posicion;anexo" por
    /// línea), guarda la fecha de hoy y muestra el último texto de la etiqueta y la fecha leída.
    /// </summary>
    class Program : Form
    {
        ProgressBar pgb = new ProgressBar { Dock = DockStyle.Top };
        Label lbl = new Label { Dock = DockStyle.Bottom };
        string archivo;

        Program(string archivo)
        {
            this.archivo = archivo;
            Controls.Add(pgb);
            Controls.Add(lbl);
            // Runs the load only after the form is first displayed, not while it is being built.
            Shown += Cargar;
        }

        void Cargar(object sender, EventArgs e)
        {
            List<SYDELIAPosicionesRes5> posiciones = new List<SYDELIAPosicionesRes5>();
            foreach (string linea in File.ReadAllLines(archivo))
            {
                // A line with no ';' makes campos[1] throw; fields after the second are ignored,
                // so "8471.30.12;II;x" still gives posicion 8471.30.12 and annex II.
                string[] campos = linea.Split(';');
                posiciones.Add(new SYDELIAPosicionesRes5 { Posicion = campos[0], Anexo = campos[1] });
            }
            // Sets the bar's end to the row count, so it is full once every position has been
            // loaded.
            pgb.Maximum = posiciones.Count;
            AccessFactoryDA.getSYDELIAPosicionesRes5().CargarSydeliaPosicionesRes5(posiciones, ref pgb, ref lbl);

            var fechas = AccessFactoryDA.getLNAPIFechaDeDatos();
            fechas.CrearTablaLNAPIfechaDeDatos();
            fechas.retornarFechaSYDELIA_BD(DateTime.Today);
            Console.WriteLine(lbl.Text);
            // getFechaSYDELIA returns null on an empty table; here the date was just written, so
            // Value is present.
            Console.WriteLine("Fecha SYDELIA: " + fechas.getFechaSYDELIA().Value.ToString("dd/MM/yyyy"));
            Close();
        }

        [STAThread]
        static void Main(string[] args)
        {
            // With no argument, args[0] throws before any form is created.
            Application.Run(new Program(args[0]));
        }
    }
}
