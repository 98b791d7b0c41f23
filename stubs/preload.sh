#!/usr/bin/env bash
# 测试替身的辅助脚本：编译 ptyshim.c，再带着 LD_PRELOAD 运行所给命令，让 Mono 的 SerialPort 能打开 pty。
set -euo pipefail
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "$here/bin"
if [ ! -f "$here/bin/libptyshim.so" ] || [ "$here/ptyshim.c" -nt "$here/bin/libptyshim.so" ]; then
    gcc -shared -fPIC -O2 -o "$here/bin/libptyshim.so" "$here/ptyshim.c" -ldl
fi
export LD_PRELOAD="$here/bin/libptyshim.so${LD_PRELOAD:+:$LD_PRELOAD}"
exec "$@"
