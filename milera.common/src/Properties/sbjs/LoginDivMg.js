// 申报管理页的等待提示：msgBox(层编号, 文字) 显示，msgBox_close1() 关闭。
function msgBox(divId, text) {
    var div = document.getElementById(divId);
    if (!div) return;
    if (text) document.getElementById(divId + '_text').innerHTML = text;
    div.style.display = '';
}

function msgBox_close1() {
    var div = document.getElementById('div_Login');
    if (div) div.style.display = 'none';
}
