namespace RaldaRa
{
    /// <summary>
    /// Chart kinds that clsAddFillEffectToLines treats specially, compared with the values in
    /// DataObject.ICurrentChartType (the cmbChartType index of each tab's chart). eAvgCurve is
    /// stacked like "Stacked Line" (index 2) and eAccumulated is stacked to 100% like "Stacked
    /// Percentage" (index 3), so they take those indexes. No chart kind of cmbChartType is a
    /// combination chart, so eCombination lies after the combo's last index (9).
    /// </summary>
    public enum ChartType
    {
        eAvgCurve = 2,
        eAccumulated = 3,
        eCombination = 10
    }
}
