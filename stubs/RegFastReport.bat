#!/bin/sh
# Stand-in for RegFastReport.bat, the Windows script that registers FastReport's COM library
# (there is no COM here). It only says that it ran.
echo "RegFastReport.bat: 没有 COM，无需注册 FastReport"
