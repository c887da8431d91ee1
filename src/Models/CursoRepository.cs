/*
 * Builds a fixed, in-memory list of five Curso records each time GetCurso is called, with no data
 * source behind it. The home controller wraps this list in a grid model for the grid's select
 * action. In every record, idMatricula, idCurso and idTurma carry the same number, from 1 to 5.
 */
using System.Collections.Generic;
using System.Web;

namespace TelerikMvcSample.Models
{
    public class CursoRepository
    {
        public List<Curso> GetCurso()
        {
            // A new list is created per call, so a caller can change it without affecting later
            // calls.
            List<Curso> lista = new List<Curso>();
            
            // Dates are dd/MM/yyyy text, so sorting on them compares strings, not dates:
            // "02/12/2011" sorts before "28/11/2011".
            Curso cursoTeste = new Curso
            {
                idMatricula = 1,
                idCurso = 1,
                idTurma = 1,
                Turma = "Turma 1",
                NomeCurso = "Visual Basic Net",
                DescricaoCurso = "Visual Basic Net for Newbies",
                DataInicio = "14/11/2011",
                DataTermino = "18/11/2011",
                idStatus = 1,
                tituloStatus = "Não Iniciado",
                Finaliza = 6,
                statusTutor = true                
            };
            lista.Add(cursoTeste);
            
            Curso cursoTeste1 = new Curso
            {
                idMatricula = 2,
                idCurso = 2,
                idTurma = 2,
                Turma = "Turma 2",
                NomeCurso = "Visual Basic Net",
                DescricaoCurso = "Visual Basic Net",
                DataInicio = "14/11/2011",
                DataTermino = "18/11/2011",
                idStatus = 1,
                tituloStatus = "Não Iniciado",
                Finaliza = 6,
                statusTutor = true                
            };
            lista.Add(cursoTeste1);
            
            // Only records 3 and 4 use status 2, "Em andamento"; the other three use status 1.
            Curso cursoTeste2 = new Curso
            {
                idMatricula = 3,
                idCurso = 3,
                idTurma = 3,
                Turma = "Turma 3",
                NomeCurso = "C Sharp",
                DescricaoCurso = "C Sharp",
                DataInicio = "28/11/2011",
                DataTermino = "02/12/2011",
                idStatus = 2,
                tituloStatus = "Em andamento",
                Finaliza = 10,
                statusTutor = true                
            };
            lista.Add(cursoTeste2);

            Curso cursoTeste3 = new Curso
            {
                idMatricula = 4,
                idCurso = 4,
                idTurma = 4,
                Turma = "Turma 4",
                NomeCurso = "C Sharp Advanced",
                DescricaoCurso = "C Sharp Advanced",
                DataInicio = "28/11/2011",
                DataTermino = "02/12/2011",
                idStatus = 2,
                tituloStatus = "Em andamento",
                Finaliza = 10,
                statusTutor = true                
            };
            lista.Add(cursoTeste3);


            // This status title differs in letter case from records 1 and 2, so grouping or
            // filtering on tituloStatus sees two values while idStatus is the same.
            Curso cursoTeste4 = new Curso
            {
                idMatricula = 5,
                idCurso = 5,
                idTurma = 5,
                Turma = "Turma 5",
                NomeCurso = "MVC with Telerik",
                DescricaoCurso = "Asp Net MVC With Telerik Extensions",
                DataInicio = "28/11/2011",
                DataTermino = "02/12/2011",
                idStatus = 1,
                tituloStatus = "Não iniciado",
                Finaliza = 10,
                statusTutor = true                
            };
            lista.Add(cursoTeste4);

            // Returns all five records in the order they were added.
            return lista;

        }        


    }
}
