#!/bin/bash
# Test POP3 server for the POP3 client (issue 10): Debian's dovecot-pop3d on
# POP3_HOST:POP3_PORT (default 127.0.0.1:11110) with a config, a user and one mailbox
# under POP3_DIR (default /tmp/powerpm-pop3). The mailbox holds one multipart mail:
# a base64-encoded subject, a quoted-printable UTF-8 body and a base64 attachment
# bytes.bin (the 256 bytes 0..255). User powerpm, password secret.
# Usage: pop3server.sh start [host] [port] | stop
set -euo pipefail

POP3_HOST=${2:-${POP3_HOST:-127.0.0.1}}
POP3_PORT=${3:-${POP3_PORT:-11110}}
POP3_DIR=${POP3_DIR:-/tmp/powerpm-pop3}
CONF="$POP3_DIR/dovecot.conf"

stop() {
    if [ -f "$POP3_DIR/run/master.pid" ]; then
        dovecot -c "$CONF" stop 2>/dev/null || true
        rm -f "$POP3_DIR/run/master.pid"
    fi
}

case "${1:-}" in
start)
    if ! command -v dovecot >/dev/null 2>&1 || [ ! -x /usr/lib/dovecot/pop3 ]; then
        DEBIAN_FRONTEND=noninteractive apt-get install -y -q dovecot-pop3d
    fi
    stop
    rm -rf "$POP3_DIR"
    mkdir -p "$POP3_DIR/run" "$POP3_DIR/mail/Maildir/new" "$POP3_DIR/mail/Maildir/cur" "$POP3_DIR/mail/Maildir/tmp"

    # dovecot does not give mail to uid 0, so as root the mailbox belongs to nobody.
    MAIL_UID=$(id -u) MAIL_GID=$(id -g)
    if [ "$MAIL_UID" -eq 0 ]; then
        MAIL_UID=$(id -u nobody) MAIL_GID=$(id -g nobody)
    fi
    echo "powerpm:{PLAIN}secret:$MAIL_UID:$MAIL_GID::$POP3_DIR/mail" > "$POP3_DIR/users"

    cat > "$CONF" <<EOF
protocols = pop3
listen = $POP3_HOST
base_dir = $POP3_DIR/run
state_dir = $POP3_DIR/run
log_path = $POP3_DIR/dovecot.log
ssl = no
disable_plaintext_auth = no
auth_mechanisms = plain
auth_failure_delay = 0
first_valid_uid = 1
mail_location = maildir:$POP3_DIR/mail/Maildir
passdb {
  driver = passwd-file
  args = $POP3_DIR/users
}
userdb {
  driver = passwd-file
  args = $POP3_DIR/users
}
service pop3-login {
  inet_listener pop3 {
    address = $POP3_HOST
    port = $POP3_PORT
  }
  inet_listener pop3s {
    port = 0
  }
}
service stats {
  inet_listener http {
    port = 0
  }
}
EOF

    {
        cat <<'EOF'
From: PowerPM Test <test@localhost>
To: powerpm@localhost
Subject: =?utf-8?B?5rWL6K+V6YKu5Lu2?=
Date: Mon, 1 Jan 2024 08:00:00 +0800
Message-ID: <pop3-test-1@localhost>
MIME-Version: 1.0
Content-Type: multipart/mixed; boundary=PowerPM-Boundary-0001

This is a multi-part message in MIME format.

--PowerPM-Boundary-0001
Content-Type: text/plain; charset=utf-8
Content-Transfer-Encoding: quoted-printable

=E8=BF=99=E6=98=AF=E4=B8=80=E5=B0=81=E6=9D=A5=E8=87=AA PowerPM =E6=B5=8B=E8=
=AF=95=E6=9C=8D=E5=8A=A1=E5=99=A8=E7=9A=84=E5=A4=9A=E9=83=A8=E5=88=86=E9=82=
=AE=E4=BB=B6=E3=80=82
=E9=99=84=E4=BB=B6 bytes.bin =E5=90=AB=E6=9C=89 0 =E5=88=B0 255 =E5=85=B1 2=
56 =E4=B8=AA=E5=AD=97=E8=8A=82=E3=80=82

--PowerPM-Boundary-0001
Content-Type: application/octet-stream; name=bytes.bin
Content-Transfer-Encoding: base64
Content-Disposition: attachment; filename=bytes.bin

EOF
        for i in $(seq 0 255); do printf "\\$(printf %03o "$i")"; done | base64
        echo
        echo "--PowerPM-Boundary-0001--"
    } > "$POP3_DIR/mail/Maildir/new/1704067200.M1P1.localhost"

    chown -R "$MAIL_UID:$MAIL_GID" "$POP3_DIR/mail"
    dovecot -c "$CONF"
    for _ in $(seq 1 50); do
        (exec 3<>"/dev/tcp/$POP3_HOST/$POP3_PORT") 2>/dev/null && { echo "POP3 server on $POP3_HOST:$POP3_PORT"; exit 0; }
        sleep 0.1
    done
    echo "POP3 server did not start; see $POP3_DIR/dovecot.log" >&2
    exit 1
    ;;
stop)
    stop
    ;;
*)
    echo "usage: $0 start [host] [port] | stop" >&2
    exit 2
    ;;
esac
