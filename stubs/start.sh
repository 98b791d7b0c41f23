#!/usr/bin/env bash
# 试用脚本：用 socat 连起一对 pty，一端给驱动器替身（/tmp/kd-drive），另一端给程序（/tmp/kd-com），
# 再启动程序和替身。程序的串口框里填 /tmp/kd-com，点“通讯连接”。
# 替身在前台运行，参数是寄存器初值（地址=值，不给时用下面的示例值）；运行中输入“地址=值”可改寄存器，Ctrl-C 结束。
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build src >/dev/null
dotnet build stubs/DriveStub >/dev/null
[ $# -gt 0 ] || set -- 2=101 4=1 913=1500 916=3 917=2500 922=310 931=5 933=3 1300=1 1301=2 1307=1
rm -f /tmp/kd-drive /tmp/kd-com
socat pty,raw,echo=0,link=/tmp/kd-drive pty,raw,echo=0,link=/tmp/kd-com &
socat_pid=$!
while [ ! -e /tmp/kd-com ]; do sleep 0.1; done
(cd src/bin/Debug/net48 && exec ../../../../stubs/preload.sh mono KD调试软件.exe) &
app_pid=$!
trap 'kill $socat_pid $app_pid 2>/dev/null' EXIT
stubs/preload.sh mono stubs/DriveStub/bin/Debug/net48/DriveStub.exe /tmp/kd-drive "$@"
