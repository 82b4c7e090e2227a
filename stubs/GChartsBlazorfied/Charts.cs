// Stand-in for the GChartsBlazorfied package, written from what this site calls: each chart is shown as Chart shows it.
namespace GChartsBlazorfied;

public class AreaChart : Chart { }

public class BarChart : Chart { }

public class ColumnChart : Chart { }

public class HistogramChart : Chart { }

public class LineChart : Chart { }

public class PieChart : Chart { }

public class ScatterChart : Chart { }
