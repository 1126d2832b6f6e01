/*
 * Exercises the calibration-point container through both the Module1 helpers and the std methods:
 * adding 33 elements, erasing the first, indexing past the end, assigning into a second container
 * and deleting both, with the checks mixing the two sets of accessors on the same storage.
 */
using System;
using Xunit;

namespace BeldaNo.Tests
{
    public unsafe class ContainerTests
    {
        [Fact]
        public void KeepsElementsAcrossGrowthEraseAndCopy()
        {
            // Forms allocate 12 bytes for a container and records embed them at fixed offsets.
            Assert.Equal(12, sizeof(std.CalibrationPointVector));

            var points = (std.CalibrationPointVector*)Module1.@new(12u);
            // Element i holds raw i and real i*100, so element 32 holds 3200.
            for (int i = 0; i < 33; i++)
                points->Add(new tAnalogueModuleCalibrationPoint { m_RawData = (ushort)i, m_RealData = i * 100 });
            Assert.Equal(33u, Module1.GetCalibrationPointCount(points));
            Assert.Equal(3200, Module1.CalibrationPointAt(points, 32u)->m_RealData);

            // Erasing index 0 shifts the rest down: the former element 1 is now first, and 3200
            // moves to index 31.
            std.VectorBody.Erase(points, 0u, sizeof(tAnalogueModuleCalibrationPoint));
            Assert.Equal(32u, points->Count);
            Assert.Equal(1, Module1.GetCalibrationPointAt(points, 0u)->m_RawValue);
            Assert.Equal(3200, points->At(31u)->m_Level);
            // Index 32 now equals the count of 32, so it throws IndexOutOfRangeException.
            Assert.Throws<IndexOutOfRangeException>(() => { Module1.CalibrationPointAt(points, 32u); });

            var copy = (std.CalibrationPointVector*)Module1.@new(12u);
            std.CalibrationPointVector.PushBack(copy, std.CalibrationPointVector.At(points, 5u));
            // Assign replaces the copy's single pushed element with all 32, and writing -1 into
            // the source afterwards leaves the copy's first value at 100.
            std.VectorBody.Assign(copy, points, sizeof(tAnalogueModuleCalibrationPoint));
            Module1.CalibrationPointAt(points, 0u)->m_RealData = -1;
            Assert.Equal(32u, Module1.CalibrationPointVectorSize(copy));
            Assert.Equal(100, Module1.CalibrationPointAt(copy, 0u)->m_RealData);

            Module1.DeleteCalibrationPointVector(points, 1u);
            std.CalibrationPointVector.Delete(copy);
        }
    }
}
