/// <summary>
/// Status of a list's load-more footer.
/// </summary>
public enum LoadMoreStatus
{
    StatusDefault, //默认显示加载中
    StatusLoading, //点击加载或加载中
    StatusHasData, //有数据
    StatusNoData,//无数据

}
