#!/usr/bin/env bash
# Stand-in for the receipt printer (a device, not rebuilt here): installs CUPS with its PDF
# printer from Debian's packages, starts cupsd and makes the PDF printer the default destination.
# A receipt printed by the report lands as a PDF in the printing user's ~/PDF.
set -e
export DEBIAN_FRONTEND=noninteractive
command -v cupsd >/dev/null && [ -e /usr/lib/cups/backend/cups-pdf ] ||
    apt-get install -y -q cups printer-driver-cups-pdf
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 30); do lpstat -r 2>/dev/null | grep -qx "scheduler is running" && break; sleep 1; done
lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
