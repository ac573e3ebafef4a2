/*
 * Names three ANOVA designs: one-way, repeated measures and two-way.
 */
namespace Oraculo.Tests {
    enum ANOVATests { OneWay, RepeatedMeasures, TwoWay }
}
