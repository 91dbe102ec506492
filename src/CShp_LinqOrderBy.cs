using System;
using System.Collections.Generic;
using System.Linq;

namespace CShp_LinqOrderBy
{
    class Aluno
    {

        // Crie três propriedades

        public string Nome { get; set; }
        public int Idade { get; set; }

        // DATA MATRÍCULA
        public DateTime? Matricula { get; set; }

    }
    class Program
    {
        /// <summary>
        /// Sorting on HasValue descending puts students with a date first, since true sorts after
        /// false. ThenBy then orders those dates; nulls would sort first, but they are already
        /// grouped last. The sort is stable, so students without a date keep their list order. The
        /// query only runs when the foreach enumerates it.
        /// </summary>
        static void Main(string[] args)
        {


            // criamos nossa lista
            List<Aluno> alunos = new List<Aluno>
            {

                // instanciamos usando o initializer
                new Aluno { Nome = "Carolina", Idade = 25, Matricula = new DateTime(2019,02,05) },
                new Aluno { Nome = "Paulo", Idade = 18, Matricula = new DateTime(2019,02,11) },
                new Aluno { Nome = "Cristina", Idade = 21 },
                new Aluno { Nome = "Amanda", Idade = 23, Matricula = new DateTime(2019,03,02)},
                new Aluno { Nome = "José", Idade = 22, Matricula = new DateTime(2019,02,10) },
                new Aluno { Nome = "Samuel", Idade = 29 },
                new Aluno { Nome = "Vitória", Idade = 32, Matricula = new DateTime(2019,02,04) },
                new Aluno { Nome = "Beatriz", Idade = 24 },

            };

            // criamos nossa consulta
            // IOrderedEnumerable é uma interface que herda pequenas características do IEnumerable
            var alunosPreMatriculados =
                alunos.OrderByDescending(m => m.Matricula.HasValue)
                    .ThenBy(m => m.Matricula);

            // percorremos a consulta
            foreach (var linha in alunosPreMatriculados)
            {
                // A null Matricula formats as an empty string, so those lines begin with " - ".
                // Dates use the current culture's format.
                Console.WriteLine(String.Format("{0} - {1}", linha.Matricula, linha.Nome));
            }

            // aguardamos uma entrada do usuário para encerrar o programa
            Console.ReadLine();

        }
    }
}
