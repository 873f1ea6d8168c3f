using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace PelveZa.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Класс для сравнения параллельных линий по направлению
    /// </summary>
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        /// <summary>
        /// Объект сравнения двух параллельных векторов
        /// </summary>
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        #region Конструкторы класса

        public ParallelLinesDirectionEqualityComparer()
        {
            // Set here so both methods always have a comparer.
            Initialize();
        }

        #endregion

        /// <summary>
        /// Инициализация экземпляра класса
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        /// <summary>
        /// Получить реализацию сравнения на параллельность для двух линий 
        /// </summary>
        public bool Equals(Line line1, Line line2)
        {
            // Only direction is compared, so parallel lines at different positions count as equal.
            // A null line throws here.
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Получить хэш-код для линии по её направлению 
        /// </summary>
        public int GetHashCode(Line line)
        {
            // The hash comes from the same vector comparer as Equals, so lines it treats as
            // parallel share a hash.
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
