/*
 * Holds one enrollment row for the course grid: ids, class and course names, start and end dates
 * kept as plain text, a status id with its title, and the Finaliza and statusTutor values.
 */
using System;
using System.Web;

namespace TelerikMvcSample.Models
{
    public class Curso
    {
        public int idMatricula { get; set; }
        public Int32? idCurso { get; set; }
        public int idTurma { get; set; }
        public String Turma { get; set; }
        public String NomeCurso { get; set; }
        public String DescricaoCurso { get; set; }
        public String DataInicio { get; set; }
        public String DataTermino { get; set; }
        public int idStatus { get; set; }
        public String tituloStatus { get; set; }
        public int Finaliza { get; set; }
        public bool statusTutor { get; set; }            
    }
}
